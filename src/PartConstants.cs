/*
 * Holds the string names that character code uses to find things: slash-separated transform paths
 * down a Bip01 skeleton, names of attachment nodes ending in Cube, and resource codes for dress
 * items and skin parts. Dress and skin codes are built at compile time by joining a folder prefix
 * to an item name, so changing PARTS_DRESS_PREFIX, PARTS_DRESS_SHIRT_EXT_PREFIX or
 * PARTS_SKIN_PREFIX renames every code built from it. Each PATH_* that ends in a cube name repeats
 * the matching CUBE_* value as its last segment, so the two must be kept in step. UnityEngine is
 * needed only for the Vector3 offset at the end.
 */
using UnityEngine;

/// <summary>
/// All members are const or static, so there is no instance state. The two static arrays are
/// parallel 14-entry tables that, per their comment, are indexed by skin ID. For example, IDs 0 and
/// 1 both give bodys/eye_black and bodys/head_black. ID 7 gives bodys/eye_zheer with bodys/maoyou1,
/// and ID 12 gives bodys/eye_yellow with bodys/head_riduan. An ID above 13 throws
/// IndexOutOfRangeException. All four leg codes are the same string, bodys/legs, and all four foot
/// codes are bodys/feet, so a lookup by value cannot tell the sides apart.
/// </summary>
public class PartConstants
{
    /// <summary>
    /// NPC骨架
    /// </summary>
    public const string SKELETON_RIG = "Bip01";
    
    /// <summary>
    /// NPC骨架
    /// </summary>
    public const string SKELETON_RIG_ROOT = "Bip01/Bip01 Pelvis";

    /// <summary>
    /// 头部放旋转 脊椎支线 路径
    /// </summary>
    public const string SKELETON_ROOT_SPINE = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1";

    /// <summary>
    /// 头部放旋转 chest
    /// </summary>
    public const string SKELETON_SPINE_CHEST = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck";

    /// <summary>
    /// 头部 缩放，位置节点(offest)
    /// </summary>
    public const string _SKELETON_CHEST_HEAD = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/head";

    /// <summary>
    /// 头部 缩放，位置节点(offest)
    /// </summary>
    public const string SKELETON_CHEST_HEAD = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 Head";

    /// <summary>
    /// 脸部动画节点
    /// </summary>
    public const string SKELETON_FACE = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 Head/face";

    /// <summary>
    /// 头部飞盘节点
    /// </summary>
    public const string SKELETON_HEAD_FRISBEE_CUBE = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 Head/FrisbeeCube";

    /// <summary>
    /// 尾巴节点
    /// </summary>
    public const string SKELETON_ROOT_TAIL1 = "Bip01/Bip01 Pelvis/Bip01 Tail/Bip01 Tail1";

    /// <summary>
    /// 尾巴节点
    /// </summary>
    public const string SKELETON_ROOT_TAIL2 = "Bip01/Bip01 Pelvis/Bip01 Tail/Bip01 Tail1/Bip01 Tail2";

    /// <summary>
    /// 头部的cubecode
    /// </summary>
    public const string CUBE_HEAD = "HeadCube";

    /// <summary>
    /// 左手的cubecode
    /// </summary>
    public const string CUBE_LHAND = "LHandCube";


    /// <summary>
    /// 右手的cubecode
    /// </summary>
    public const string CUBE_RHAND = "RHandCube";

    /// <summary>
    /// 左脚的cubecode
    /// </summary>
    public const string CUBE_LLEG = "LLegCube";

    /// <summary>
    /// 右脚的cubecode
    /// </summary>
    public const string CUBE_RLEG = "RLegCube";

    /// <summary>
    /// 身体的cubecode
    /// </summary>
    public const string CUBE_BODY_CUBE = "BodyCube";

    /// <summary>
    /// 背包的cubecode
    /// </summary>
    public const string CUBE_FUBU = "FubuCube";

    /// <summary>
    /// 腰带的cubecode
    /// </summary>
    public const string CUBE_ASS = "AssCube";

    /// <summary>
    /// 尾巴的cube code
    /// </summary>
    public const string CUBE_TAIL = "TailCube";

    /// <summary>
    /// 妖丹的cube code
    /// </summary>
    public const string CUBE_REQ = "ReqCube";

    /// <summary>
    /// 飞盘的cube code
    /// </summary>
    public const string CUBE_FRISBEE = "FrisbeeCube";

    /// <summary>
    /// 角色部件颈部位置
    /// </summary>
    public const string PATH = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck";

    /// <summary>
    /// 角色部件头部位置
    /// </summary>
    public const string PATH_HEAD = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 Head/HeadCube";

    /// <summary>
    /// 角色部件左手位置
    /// </summary>
    public const string PATH_LHAND = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 L Clavicle/Bip01 L UpperArm/Bip01 L Forearm/Bip01 L Hand/LHandCube";

    /// <summary>
    /// 角色部件左脚位置
    /// </summary>
    public const string PATH_LLEG = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 L Clavicle/Bip01 L UpperArm/Bip01 L Forearm/LLegCube";

    /// <summary>
    /// 角色部件右手位置
    /// </summary>
    public const string PATH_RHAND = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 R Clavicle/Bip01 R UpperArm/Bip01 R Forearm/Bip01 R Hand/RHandCube";

    /// <summary>
    /// 角色部件右脚位置
    /// </summary>
    public const string PATH_RLEG = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 R Clavicle/Bip01 R UpperArm/Bip01 R Forearm/RLegCube";


    /// <summary>
    /// 角色部件fubu位置
    /// </summary>
    public const string PATH_FUBU = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/FubuCube";

    /// <summary>
    /// 角色部件ass位置
    /// </summary>
    public const string PATH_ASS = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/AssCube";

    /// <summary>
    /// 角色部件tail尾巴位置
    /// </summary>
    public const string PATH_TAIL = "Bip01/Bip01 Pelvis/Bip01 Tail/Bip01 Tail1/TailCube";

    /// <summary>
    /// 角色部件req位置
    /// </summary>
    public const string PATH_REQ = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 Head/ReqCube";

    /// <summary>
    /// 角色部件飞盘位置
    /// </summary>
    public const string PATH_FRISBEE = "Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 Head/FrisbeeCube";

    /// <summary>
    /// 身体的cubecode
    /// </summary>
    public const string PATH_BODY = "BodyCube";

    /// <summary>
    /// 装备码前缀
    /// </summary>
    public const string PARTS_DRESS_PREFIX = "dress/";

    /// <summary>
    /// 披风
    /// </summary>
    public const string PARTS_DRESS_BACK_FLY = PARTS_DRESS_PREFIX + "back_fly";

    /// <summary>
    /// 上衣 露脚
    /// </summary>
    public const string PARTS_DRESS_TOP_01 = PARTS_DRESS_PREFIX + "lujiao";

    /// <summary>
    /// 上衣 boy_01
    /// </summary>
    public const string PARTS_DRESS_SHIRT_B01 = PARTS_DRESS_PREFIX + "boy_01";

    /// <summary>
    /// 上衣 boy_02
    /// </summary>
    public const string PARTS_DRESS_SHIRT_B02 = PARTS_DRESS_PREFIX + "boy_02";

    /// <summary>
    /// 上衣 boy_03
    /// </summary>
    public const string PARTS_DRESS_SHIRT_B03 = PARTS_DRESS_PREFIX + "boy_03";

    /// <summary>
    /// 上衣 boy_04
    /// </summary>
    public const string PARTS_DRESS_SHIRT_B04 = PARTS_DRESS_PREFIX + "boy_04";

    /// <summary>
    /// 上衣 boy_05
    /// </summary>
    public const string PARTS_DRESS_SHIRT_B05 = PARTS_DRESS_PREFIX + "boy_05";

    /// <summary>
    /// 上衣 girl_01
    /// </summary>
    public const string PARTS_DRESS_SHIRT_G01 = PARTS_DRESS_PREFIX + "girl_01";

    /// <summary>
    /// 上衣 girl_02 青琳该用这个
    /// </summary>
    public const string PARTS_DRESS_SHIRT_G02 = PARTS_DRESS_PREFIX + "girl_02";

    /// <summary>
    /// 上衣 girl_03
    /// </summary>
    public const string PARTS_DRESS_SHIRT_G03 = PARTS_DRESS_PREFIX + "girl_03";

    /// <summary>
    /// 上衣 girl_04
    /// </summary>
    public const string PARTS_DRESS_SHIRT_G04 = PARTS_DRESS_PREFIX + "girl_04";

    /// <summary>
    /// 上衣 girl_05
    /// </summary>
    public const string PARTS_DRESS_SHIRT_G05 = PARTS_DRESS_PREFIX + "girl_05";

    /// <summary>
    /// 上衣 和服
    /// </summary>
    public const string PARTS_DRESS_SHIRT_K01 = PARTS_DRESS_PREFIX + "kimono_clothe";

    /// <summary>
    /// 上衣 s01武士装
    /// </summary>
    public const string PARTS_DRESS_SHIRT_S01 = PARTS_DRESS_PREFIX + "samurai_clothe";

    /// <summary>
    /// 上衣 s8装
    /// </summary>
    public const string PARTS_DRESS_SHIRT_S8 = PARTS_DRESS_PREFIX + "s8_clothe";

    /// <summary>
    /// 上衣 sp01装
    /// </summary>
    public const string PARTS_DRESS_SHIRT_SP01 = PARTS_DRESS_PREFIX + "sweetpink_clothe";

    /// <summary>
    /// 獅之怒
    /// </summary>
    public const string PARTS_DRESS_SHIRT_L01 = PARTS_DRESS_PREFIX + "lion";

    /// <summary>
    /// 戏服
    /// </summary>
    public const string PARTS_DRESS_SHIRT_XIFU01 = PARTS_DRESS_PREFIX + "boy_xifu01";

    /// <summary>
    /// 戏服
    /// </summary>
    public const string PARTS_DRESS_SHIRT_XIFU02 = PARTS_DRESS_PREFIX + "girl_xifu01";

    /// <summary>
    /// T恤
    /// </summary>
    public const string PARTS_DRESS_SHIRT_TSHIRT01 = PARTS_DRESS_PREFIX + "Tshirt01";

    /// <summary>
    /// 青绿长衫
    /// </summary>
    public const string PARTS_DRESS_SHIRT_QINGLVZHUANG = PARTS_DRESS_PREFIX + "qinglvzhuang";

    /// <summary>
    /// 练神双层裙
    /// </summary>
    public const string PARTS_DRESS_SHIRT_LSSCQ = PARTS_DRESS_PREFIX + "LianShenShaungCengQun";

    /// <summary>
    /// NPC逗逼
    /// </summary>
    public const string PARTS_DRESS_SHIRT_DOUPENG = PARTS_DRESS_PREFIX + "NPC_DouPeng";

    /// <summary>
    /// 包裹装备前缀
    /// </summary>
    private const string PARTS_DRESS_SHIRT_EXT_PREFIX = "dress/baoguo/";

    /// <summary>
    /// 衣服 丽夫
    /// </summary>
    public const string PARTS_DRESS_SHIRT_EXT_LIFU01 = PARTS_DRESS_SHIRT_EXT_PREFIX+ "girl_lifu01";

    /// <summary>
    /// 衣服 旗袍
    /// </summary>
    public const string PARTS_DRESS_SHIRT_EXT_QIPAO01 = PARTS_DRESS_SHIRT_EXT_PREFIX+ "girl_qipao01";

    /// <summary>
    /// 衣服 包裹裙
    /// </summary>
    public const string PARTS_DRESS_SHIRT_EXT_BAOWENQUN = PARTS_DRESS_SHIRT_EXT_PREFIX + "BaoWenQun";

    /// <summary>
    /// 帽子 12喵
    /// </summary>
    public const string PARTS_DRESS_HAT_BCATMAOZI_01 = PARTS_DRESS_PREFIX + "Bcatmaozi_01";

    /// <summary>
    /// 帽子 12喵节日
    /// </summary>
    public const string PARTS_DRESS_HAT_BCATMAOZI_JIERI = PARTS_DRESS_PREFIX + "Bcatmaozi_jieri";

    /// <summary>
    /// 帽子 13喵
    /// </summary>
    public const string PARTS_DRESS_HAT_NANMAOMAOZI_03 = PARTS_DRESS_PREFIX + "nanmaomaozi_03";

    /// <summary>
    /// 帽子 13喵
    /// </summary>
    public const string PARTS_DRESS_HAT_NANMAOTOUJI_02 = PARTS_DRESS_PREFIX + "nanmaotouji_02";

    /// <summary>
    /// 颈伤 12喵
    /// </summary>
    public const string PARTS_DRESS_NECKLACE_BCATWEIJING_JIERI = PARTS_DRESS_PREFIX + "Bcatweijing_jieri";

    /// <summary>
    /// 鞋子 12喵
    /// </summary>
    public const string PARTS_DRESS_SHOSE_BCATXIEZI_01 = PARTS_DRESS_PREFIX + "Bcatxiezi_01";

    /// <summary>
    /// 鞋子 12喵节日
    /// </summary>
    public const string PARTS_DRESS_SHOSE_BCATXIEZI_JIERI = PARTS_DRESS_PREFIX + "Bcatxiezi_jieri";

    /// <summary>
    /// 鞋子 13喵
    /// </summary>
    public const string PARTS_DRESS_SHOSE_NANMAOXIEZI_02 = PARTS_DRESS_PREFIX + "nanmaoxiezi_02";

    /// <summary>
    /// 鞋子 13喵
    /// </summary>
    public const string PARTS_DRESS_SHOSE_NANMAOXIEZI_03 = PARTS_DRESS_PREFIX + "nanmaoxiezi_04";

    /// <summary>
    /// 眼镜 12喵节日
    /// </summary>
    public const string PARTS_DRESS_GLASS_BCATYANJING_JIERI = PARTS_DRESS_PREFIX + "Bcatyanjing_jieri";

    /// <summary>
    /// 衬衣 12喵
    /// </summary>
    public const string PARTS_DRESS_SHIRT_BCATYIFU_01 = PARTS_DRESS_PREFIX + "Bcatyifu_01";

    /// <summary>
    /// 衬衣 12喵节日
    /// </summary>
    public const string PARTS_DRESS_SHIRT_BCATYIFU_JIERI = PARTS_DRESS_PREFIX + "Bcatyifu_jieri";

    /// <summary>
    /// 衬衣 13喵
    /// </summary>
    public const string PARTS_DRESS_SHIRT_NANMAOYIFU_02 = PARTS_DRESS_PREFIX + "nanmaoyifu_02";

    /// <summary>
    /// 衬衣 13喵
    /// </summary>
    public const string PARTS_DRESS_SHIRT_NANMAOYIFU_03 = PARTS_DRESS_PREFIX + "nanmaoyifu_04";

    /// <summary>
    /// 帽子 13喵
    /// </summary>
    public const string PARTS_DRESS_HAT_GCATMAOZI_01 = PARTS_DRESS_PREFIX + "Gcatmaozi_01";

    /// <summary>
    /// 帽子 13喵
    /// </summary>
    public const string PARTS_DRESS_HAT_GCATMAOZI_02 = PARTS_DRESS_PREFIX + "Gcatmaozi_03";

    /// <summary>
    /// 帽子 13喵节日
    /// </summary>
    public const string PARTS_DRESS_HAT_GCATMAOZI_JIERI = PARTS_DRESS_PREFIX + "Gcatmaozi_jieri";

    /// <summary>
    /// 帽子 13喵
    /// </summary>
    public const string PARTS_DRESS_HAT_NVMAOMAOZI_03 = PARTS_DRESS_PREFIX + "nvmaomaozi_03";

    /// <summary>
    /// 帽子辫子帽
    /// </summary>
    public const string PARTS_DRESS_HAT_CALOTTE = PARTS_DRESS_PREFIX + "calotte";

    /// <summary>
    /// 项链 13喵
    /// </summary>
    public const string PARTS_DRESS_NECKLACE_GCATXIANGLIAN_JIERI = PARTS_DRESS_PREFIX + "Gcatxianglian_jieri";

    /// <summary>
    /// 鞋子 13喵
    /// </summary>
    public const string PARTS_DRESS_SHOSE_GCATXIEZI_01 = PARTS_DRESS_PREFIX + "Gcatxiezi_01";

    /// <summary>
    /// 鞋子 13喵
    /// </summary>
    public const string PARTS_DRESS_SHOSE_GCATXIEZI_02 = PARTS_DRESS_PREFIX + "Gcatxiezi_03";

    /// <summary>
    /// 鞋子 13喵(节日)
    /// </summary>
    public const string PARTS_DRESS_SHOSE_GCATXIEZI_JIERI = PARTS_DRESS_PREFIX + "Gcatxiezi_jieri";

    /// <summary>
    /// 鞋子 13喵 nvmaoxiezi_03
    /// </summary>
    public const string PARTS_DRESS_SHOSE_NVMAOXIEZI_03 = PARTS_DRESS_PREFIX + "nvmaoxiezi_03";

    /// <summary>
    /// 鞋子 boots
    /// </summary>
    public const string PARTS_DRESS_SHOSE_BOOTS = PARTS_DRESS_PREFIX + "boots";

    /// <summary>
    /// 眼镜 13喵
    /// </summary>
    public const string PARTS_DRESS_GLASS_GCATYANJING_JIERI = PARTS_DRESS_PREFIX + "Gcatyanjing_jieri";

    /// <summary>
    /// 眼镜 13喵普通
    /// </summary>
    public const string PARTS_DRESS_GLASS_NVMAOYANJING_03 = PARTS_DRESS_PREFIX + "nvmaoyanjing_03";

    /// <summary>
    /// 衬衣 13喵
    /// </summary>
    public const string PARTS_DRESS_SHIRT_GCATYIFU_01 = PARTS_DRESS_PREFIX + "Gcatyifu_01";

    /// <summary>
    /// 衬衣 13喵
    /// </summary>
    public const string PARTS_DRESS_SHIRT_GCATYIFU_02 = PARTS_DRESS_PREFIX + "Gcatyifu_03";

    /// <summary>
    /// 衬衣 13喵节日
    /// </summary>
    public const string PARTS_DRESS_SHIRT_GCATYIFU_JIERI = PARTS_DRESS_PREFIX + "Gcatyifu_01_jieri";

    /// <summary>
    /// 衬衣 女猫衣服
    /// </summary>
    public const string PARTS_DRESS_SHIRT_NVMAOYIFU_03 = PARTS_DRESS_PREFIX + "nvmaoyifu_03";

    /// <summary>
    /// 服装 costume 星星头饰
    /// </summary>
    public const string PARTS_DRESS_SHIRT_COSTUME = PARTS_DRESS_PREFIX + "costume";

    /// <summary>
    /// 帽子 01s
    /// </summary>
    public const string PARTS_DRESS_HAT_S01 = PARTS_DRESS_PREFIX + "samurai_hat01";

    /// <summary>
    /// 帽子 02s
    /// </summary>
    public const string PARTS_DRESS_HAT_S02 = PARTS_DRESS_PREFIX + "samurai_hat02";

    /// <summary>
    /// 帽子 03s
    /// </summary>
    public const string PARTS_DRESS_HAT_S03 = PARTS_DRESS_PREFIX + "samurai_hat03";

    /// <summary>
    /// 帽子 hat_b1
    /// </summary>
    public const string PARTS_DRESS_HAT_B01 = PARTS_DRESS_PREFIX + "hat_b1";

    /// <summary>
    /// 帽子 hat_b2
    /// </summary>
    public const string PARTS_DRESS_HAT_B02 = PARTS_DRESS_PREFIX + "hat_b2";

    /// <summary>
    /// 帽子 hat_b3
    /// </summary>
    public const string PARTS_DRESS_HAT_B03 = PARTS_DRESS_PREFIX + "hat_b3";

    /// <summary>
    /// 帽子 hat_b4
    /// </summary>
    public const string PARTS_DRESS_HAT_B04 = PARTS_DRESS_PREFIX + "hat_b4";

    /// <summary>
    /// 帽子 hat_b5
    /// </summary>
    public const string PARTS_DRESS_HAT_B05 = PARTS_DRESS_PREFIX + "hat_b5";

    /// <summary>
    /// 帽子 hat_b6
    /// </summary>
    public const string PARTS_DRESS_HAT_B06 = PARTS_DRESS_PREFIX + "hat_b6";

    /// <summary>
    /// 帽子 hat_b7
    /// </summary>
    public const string PARTS_DRESS_HAT_B07 = PARTS_DRESS_PREFIX + "hat_b7";

    /// <summary>
    /// 帽子 hat_g1
    /// </summary>
    public const string PARTS_DRESS_HAT_G01 = PARTS_DRESS_PREFIX + "hat_g1";

    /// <summary>
    /// 帽子 hat_g2
    /// </summary>
    public const string PARTS_DRESS_HAT_G02 = PARTS_DRESS_PREFIX + "hat_g2";

    /// <summary>
    /// 帽子 hat_g3
    /// </summary>
    public const string PARTS_DRESS_HAT_G03 = PARTS_DRESS_PREFIX + "hat_g3";

    /// <summary>
    /// 帽子 hat_g4
    /// </summary>
    public const string PARTS_DRESS_HAT_G04 = PARTS_DRESS_PREFIX + "hat_g4";

    /// <summary>
    /// 帽子 hat_g5
    /// </summary>
    public const string PARTS_DRESS_HAT_G05 = PARTS_DRESS_PREFIX + "hat_g5";

    /// <summary>
    /// 帽子 hat_g6
    /// </summary>
    public const string PARTS_DRESS_HAT_G06 = PARTS_DRESS_PREFIX + "hat_g6";

    /// <summary>
    /// 帽子 s8
    /// </summary>
    public const string PARTS_DRESS_HAT_S8 = PARTS_DRESS_PREFIX + "s8_hat";

    /// <summary>
    /// 帽子 sp01
    /// </summary>
    public const string PARTS_DRESS_HAT_SP01 = PARTS_DRESS_PREFIX + "sweetpink_hat";

    /// <summary>
    /// 帽子 通用 01
    /// </summary>
    public const string PARTS_DRESS_HAT_01 = PARTS_DRESS_PREFIX + "hat01";

    /// <summary>
    /// 帽子 通用 02
    /// </summary>
    public const string PARTS_DRESS_HAT_02 = PARTS_DRESS_PREFIX + "hat02";

    /// <summary>
    /// 帽子 通用 03
    /// </summary>
    public const string PARTS_DRESS_HAT_03 = PARTS_DRESS_PREFIX + "hat03";

    /// <summary>
    /// 帽子 通用 04
    /// </summary>
    public const string PARTS_DRESS_HAT_04 = PARTS_DRESS_PREFIX + "hat04";

    /// <summary>
    /// 帽子 通用 05
    /// </summary>
    public const string PARTS_DRESS_HAT_05 = PARTS_DRESS_PREFIX + "hat05";

    /// <summary>
    /// 帽子 通用 06
    /// </summary>
    public const string PARTS_DRESS_HAT_06 = PARTS_DRESS_PREFIX + "hat06";

    /// <summary>
    /// 帽子 通用 07
    /// </summary>
    public const string PARTS_DRESS_HAT_07 = PARTS_DRESS_PREFIX + "hat07";

    /// <summary>
    /// 帽子皇冠
    /// </summary>
    public const string PARTS_DRESS_HAT_HUANGGUAN = PARTS_DRESS_PREFIX + "huangguan";

    /// <summary>
    /// 帽子雷夜敏帽
    /// </summary>
    public const string PARTS_DRESS_HAT_LEIFANGMAO = PARTS_DRESS_PREFIX + "leifangmao";

    /// <summary>
    /// 帽子魔术帽
    /// </summary>
    public const string PARTS_DRESS_HAT_MOSHUMAO = PARTS_DRESS_PREFIX + "moshumao";

    /// <summary>
    /// 帽子沙滩帽
    /// </summary>
    public const string PARTS_DRESS_HAT_SHATANMAO = PARTS_DRESS_PREFIX + "shatanmao";

    /// <summary>
    /// 帽子沙雨帽
    /// </summary>
    public const string PARTS_DRESS_HAT_SHAYUMAO = PARTS_DRESS_PREFIX + "shayumao";

    /// <summary>
    /// 帽子红帽子 星星头饰
    /// </summary>
    public const string PARTS_DRESS_HAT_RED = PARTS_DRESS_PREFIX + "Hat_red";

    /// <summary>
    /// 帽子金冠 星星头饰
    /// </summary>
    public const string PARTS_DRESS_HAT_JINGU = PARTS_DRESS_PREFIX + "Hat_JinGu";

    /// <summary>
    /// 帽子斗笠 星星头饰
    /// </summary>
    public const string PARTS_DRESS_HAT_TOUJIE = PARTS_DRESS_PREFIX + "Hat_TouJie";

    /// <summary>
    /// 帽子头顶涡轮 星星头饰
    /// </summary>
    public const string PARTS_DRESS_HAT_0F = PARTS_DRESS_PREFIX + "OKbeng";

    /// <summary>
    /// 鞋子 back 左腿部件
    /// </summary>
    public const string PARTS_DRESS_SHOE_BACK_LEFT = PARTS_DRESS_PREFIX + "foot_shoe_back_L";

    /// <summary>
    /// 鞋子 back 右腿部件
    /// </summary>
    public const string PARTS_DRESS_SHOE_BACK_RIGHT = PARTS_DRESS_PREFIX + "foot_shoe_back_R";

    /// <summary>
    /// 鞋子 front 左腿部件
    /// </summary>
    public const string PARTS_DRESS_SHOE_FRONT_LEFT = PARTS_DRESS_PREFIX + "foot_shoe_front_L";

    /// <summary>
    /// 鞋子 front 右腿部件
    /// </summary>
    public const string PARTS_DRESS_SHOE_FRONT_RIGHT = PARTS_DRESS_PREFIX + "foot_shoe_front_R";

    /// <summary>
    /// 鞋子 s8
    /// </summary>
    public const string PARTS_DRESS_SHOE_S8 = PARTS_DRESS_PREFIX + "s8_shose";

    /// <summary>
    /// 鞋子 fanbuxie
    /// </summary>
    public const string PARTS_DRESS_SHOE_FANBUXIE = PARTS_DRESS_PREFIX + "shoes_fanbuxie";

    /// <summary>
    /// 鞋子 gaogenliangxie
    /// </summary>
    public const string PARTS_DRESS_SHOE_GAOGENLIANGXIE = PARTS_DRESS_PREFIX + "shoes_gaogenliangxie";

    /// <summary>
    /// 鞋子 pixie
    /// </summary>
    public const string PARTS_DRESS_SHOE_PIXIE = PARTS_DRESS_PREFIX + "shoes_pixie";

    /// <summary>
    /// 鞋子 xuedixie
    /// </summary>
    public const string PARTS_DRESS_SHOE_XUEDIXIE = PARTS_DRESS_PREFIX + "shoes_xuedixue";

    /// <summary>
    /// 鞋子 yuzuixie
    /// </summary>
    public const string PARTS_DRESS_SHOE_YUZUIXIE = PARTS_DRESS_PREFIX + "shoes_yuzuixie";

    /// <summary>
    /// 鞋子 sp01
    /// </summary>
    public const string PARTS_DRESS_SHOE_SP01 = PARTS_DRESS_PREFIX + "sweetpink_shoes";

    /// <summary>
    /// 眼镜 01
    /// </summary>
    public const string PARTS_DRESS_GLASS_01 = PARTS_DRESS_PREFIX + "glass01";

    /// <summary>
    /// 眼镜 夜照
    /// </summary>
    public const string PARTS_DRESS_GLASS_02 = PARTS_DRESS_PREFIX + "YanZhao";

    /// <summary>
    /// 标签 
    /// </summary>
    public const string PARTS_DRESS_TAG_01 = PARTS_DRESS_PREFIX + "tag01";

    /// <summary>
    /// 标签
    /// </summary>        
    public const string PARTS_DRESS_TAG_02 = PARTS_DRESS_PREFIX + "tag02";

    /// <summary>
    /// 标签 
    /// </summary>
    public const string PARTS_DRESS_TAG_03 = PARTS_DRESS_PREFIX + "necklace_Qing";

    /// <summary>
    /// 标签
    /// </summary>
    public const string PARTS_DRESS_TAG_04 = PARTS_DRESS_PREFIX + "necklace_Tian";

    /// <summary>
    /// 标签 
    /// </summary>
    public const string PARTS_DRESS_TAG_05 = PARTS_DRESS_PREFIX + "necklace_Xiao";

    /// <summary>
    /// 标签 
    /// </summary>
    public const string PARTS_DRESS_TAG_06 = PARTS_DRESS_PREFIX + "necklace_Gou";

    /// <summary>
    /// 项链 01
    /// </summary>
    public const string PARTS_DRESS_NECKLACE_01 = PARTS_DRESS_PREFIX + "necklace01";

    /// <summary>
    /// 项链 葫芦
    /// </summary>
    public const string PARTS_DRESS_NECKLACE_HULU = PARTS_DRESS_PREFIX + "necklace_HuLu";

    /// <summary>
    /// 项链 伪晶
    /// </summary>
    public const string PARTS_DRESS_NECKLACE_WEIJIN = PARTS_DRESS_PREFIX + "weijin";

    /// <summary>
    /// 项链 伪博
    /// </summary>
    public const string PARTS_DRESS_NECKLACE_WEIBO = PARTS_DRESS_PREFIX + "weibo";

    /// <summary>
    /// 项链 青天小狗
    /// </summary>
    public const string PARTS_DRESS_NECKLACE_QTXG = PARTS_DRESS_PREFIX + "necklace_qingtianxiaogou";

    /// <summary>
    /// 末世套装 面具
    /// </summary>
    public const string PARTS_DRESS_MIANJU_01 = PARTS_DRESS_PREFIX + "MianJu";

    /// <summary>
    /// 头部装备
    /// </summary>
    public const string PARTS_DRESS_NOSE_01 = PARTS_DRESS_PREFIX + "nose_red";

    /// <summary>
    /// 尾巴02 装备
    /// </summary>
    public const string PARTS_DRESS_TAIL_02 = PARTS_DRESS_PREFIX + "tail02";

    /// <summary>
    /// 主角皮肤 码前缀
    /// </summary>
    public const string PARTS_SKIN_PREFIX = "bodys/";

    /// <summary>
    /// 主角皮肤 body
    /// </summary>
    public const string PARTS_SKIN_BODY = PARTS_SKIN_PREFIX + "body";
    /// <summary>
    /// 主角皮肤 眼球 左
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_LEFT = PARTS_SKIN_PREFIX + "eyeball_L";

    /// <summary>
    /// 主角皮肤 眼球 右
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_RIGHT = PARTS_SKIN_PREFIX + "eyeball_R";

    /// <summary>
    /// 主角皮肤 眼球 黑色
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_BLACK = PARTS_SKIN_PREFIX + "eye_black";

    /// <summary>
    /// 主角皮肤 眼球 蓝色
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_BLUE = PARTS_SKIN_PREFIX + "eye_blue";

    /// <summary>
    /// 主角皮肤 眼球 哈士奇
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_BUOU = PARTS_SKIN_PREFIX + "eye_buou";

    /// <summary>
    /// 主角皮肤 眼球 白色
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_WHITE = PARTS_SKIN_PREFIX + "eye_white";

    /// <summary>
    /// 主角皮肤 眼球 黄
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_YELLOW = PARTS_SKIN_PREFIX + "eye_yellow";

    /// <summary>
    /// 主角皮肤 眼球 斜二色
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_ZHEER = PARTS_SKIN_PREFIX + "eye_zheer";

    /// <summary>
    /// 主角皮肤 眼球 夹非
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_JIAFEI = PARTS_SKIN_PREFIX + "eye_jiafei";

    /// <summary>
    /// 主角皮肤 眼球 梦蔻
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_XIANLUO = PARTS_SKIN_PREFIX + "eye_xianluo";

    /// <summary>
    /// 主角皮肤 眼球 狗眼左
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_DOG_EYE_LEFT = "skin/eyeball_L";

    /// <summary>
    /// 主角皮肤 眼球 狗眼右
    /// </summary>
    public const string PARTS_SKIN_EYEBALL_DOG_EYE_RIGHT = "skin/eyeball_R";

    /// <summary>
    /// 眼球 眼球数组
    /// </summary>
    public static string[] PARTS_SKIN_EYEBALL_ARR =
    {
        PARTS_SKIN_EYEBALL_BLACK,
        PARTS_SKIN_EYEBALL_BLACK,
         PARTS_SKIN_EYEBALL_BLUE,
         PARTS_SKIN_EYEBALL_BUOU,
         PARTS_SKIN_EYEBALL_WHITE,
         PARTS_SKIN_EYEBALL_YELLOW,
         PARTS_SKIN_EYEBALL_ZHEER,
         PARTS_SKIN_EYEBALL_ZHEER,
         PARTS_SKIN_EYEBALL_ZHEER,
         PARTS_SKIN_EYEBALL_JIAFEI,
         PARTS_SKIN_EYEBALL_XIANLUO,
         PARTS_SKIN_EYEBALL_YELLOW,
         PARTS_SKIN_EYEBALL_YELLOW,
         PARTS_SKIN_EYEBALL_YELLOW
    };

    /// <summary>
    /// 主角皮肤 眼皮 左
    /// </summary>
    public const string PARTS_SKIN_EYELID_LEFT = PARTS_SKIN_PREFIX + "eyelid_L";

    /// <summary>
    /// 主角皮肤 眼皮 右
    /// </summary>
    public const string PARTS_SKIN_EYELID_RIGHT = PARTS_SKIN_PREFIX + "eyelid_R";

    /// <summary>
    /// 主角皮肤 脚 往后左脚
    /// </summary>
    public const string PARTS_SKIN_FOOT_BACK_LEFT = PARTS_SKIN_PREFIX + "feet";

    /// <summary>
    /// 主角皮肤 脚 往后右脚
    /// </summary>
    public const string PARTS_SKIN_FOOT_BACK_RIGHT = PARTS_SKIN_PREFIX + "feet";

    /// <summary>
    /// 主角皮肤 脚 往前左脚
    /// </summary>
    public const string PARTS_SKIN_FOOT_FRONT_LEFT = PARTS_SKIN_PREFIX + "feet";

    /// <summary>
    /// 主角皮肤 脚 往前右脚
    /// </summary>
    public const string PARTS_SKIN_FOOT_FRONT_RIGHT = PARTS_SKIN_PREFIX + "feet";

    /// <summary>
    /// 主角皮肤 头 普通
    /// </summary>
    public const string PARTS_SKIN_HEAD = PARTS_SKIN_PREFIX + "head_h";

    /// <summary>
    /// 主角皮肤 头 普通
    /// </summary>
    public const string PARTS_SKIN_HEAD_1 = PARTS_SKIN_PREFIX + "head_h1";

    /// <summary>
    /// 主角皮肤 头 黑色
    /// </summary>
    public const string PARTS_SKIN_HEAD_BLACK = PARTS_SKIN_PREFIX + "head_black";

    /// <summary>
    /// 主角皮肤 头 蓝色
    /// </summary>
    public const string PARTS_SKIN_HEAD_BLUE = PARTS_SKIN_PREFIX + "head_blue";

    /// <summary>
    /// 主角皮肤 头 哈士奇
    /// </summary>
    public const string PARTS_SKIN_HEAD_BUOU = PARTS_SKIN_PREFIX + "head_buou";

    /// <summary>
    /// 主角皮肤 头 白色
    /// </summary>
    public const string PARTS_SKIN_HEAD_WHITE = PARTS_SKIN_PREFIX + "head_white";

    /// <summary>
    /// 主角皮肤 头 黄色
    /// </summary>
    public const string PARTS_SKIN_HEAD_YELLOW = PARTS_SKIN_PREFIX + "head_yellow";

    /// <summary>
    /// 主角皮肤 头 斜二色
    /// </summary>
    public const string PARTS_SKIN_HEAD_ZHEER = PARTS_SKIN_PREFIX + "head_zheer";


    /// <summary>
    /// 主角皮肤 头 虎族
    /// </summary>
    public const string PARTS_SKIN_HEAD_MAOYOU = PARTS_SKIN_PREFIX + "maoyou1";

    /// <summary>
    /// 主角皮肤 头 夹非
    /// </summary>    
    public const string PARTS_SKIN_HEAD_JIAFEI = PARTS_SKIN_PREFIX + "head_JiaFei";


    /// <summary>
    /// 主角皮肤 头 日短
    /// </summary>
    public const string PARTS_SKIN_HEAD_RIDUAN = PARTS_SKIN_PREFIX + "head_riduan";

    /// <summary>
    /// 主角皮肤 头 樱短
    /// </summary>
    public const string PARTS_SKIN_HEAD_YINGDUAN = PARTS_SKIN_PREFIX + "head_yingduan";

    /// <summary>
    /// 主角皮肤 头 梦罗
    /// </summary>
    public const string PARTS_SKIN_HEAD_XIANLUO = PARTS_SKIN_PREFIX + "head_XianLuo";

    /// <summary>
    /// 头 铜钱胡子鼻头
    /// </summary>
    public const string PARTS_SKIN_HUZI = PARTS_SKIN_PREFIX + "huzi";
    /// <summary>
    /// 头 根据皮肤ID获得头的部件名称
    /// </summary>
    public static string[] PARTS_SKIN_HEAD_ARR =
    {
         PARTS_SKIN_HEAD_BLACK,
         PARTS_SKIN_HEAD_BLACK,
         PARTS_SKIN_HEAD_BLUE,
         PARTS_SKIN_HEAD_BUOU,
         PARTS_SKIN_HEAD_WHITE,
         PARTS_SKIN_HEAD_YELLOW,
         PARTS_SKIN_HEAD_ZHEER,
         PARTS_SKIN_HEAD_MAOYOU,
         PARTS_SKIN_HEAD_MAOYOU,
         PARTS_SKIN_HEAD_JIAFEI,
         PARTS_SKIN_HEAD_XIANLUO,
         PARTS_SKIN_HEAD_YINGDUAN,
         PARTS_SKIN_HEAD_RIDUAN,
         PARTS_SKIN_HEAD_YELLOW
    };

    /// <summary>
    /// 主角皮肤 后左腿部件
    /// </summary>
    public const string PARTS_SKIN_LEG_BACK_LEFT = PARTS_SKIN_PREFIX + "legs";

    /// <summary>
    /// 主角皮肤 后右腿部件
    /// </summary>
    public const string PARTS_SKIN_LEG_BACK_RIGHT = PARTS_SKIN_PREFIX + "legs";

    /// <summary>
    /// 主角皮肤 前左腿部件
    /// </summary>
    public const string PARTS_SKIN_LEG_FRONT_LEFT = PARTS_SKIN_PREFIX + "legs";

    /// <summary>
    /// 主角皮肤 前右腿部件
    /// </summary>
    public const string PARTS_SKIN_LEG_FRONT_RIGHT = PARTS_SKIN_PREFIX + "legs";

    /// <summary>
    /// 主角皮肤 四条腿部件
    /// </summary>
    public const string PARTS_SKIN_LEG_ALL = PARTS_SKIN_PREFIX + "legs";

    /// <summary>
    /// 主角皮肤 尾巴
    /// </summary>
    public const string PARTS_SKIN_TAIL = PARTS_SKIN_PREFIX + "weiba";

    /// <summary>
    /// 主角皮肤　尾巴 ２
    /// </summary>
    public const string PARTS_SKIN_TAIL_01 = PARTS_SKIN_PREFIX + "tail01";

    /// <summary>
    /// 主角皮肤 舌头
    /// </summary>
    public const string PARTS_SKIN_TONGUE = PARTS_SKIN_PREFIX + "Tongue";

    /// <summary>
    /// 主角皮肤 尾巴 短
    /// </summary>
    public const string PARTS_SKIN_TAIL_02 = PARTS_SKIN_PREFIX + "weiba_duan";

    /// <summary>
    /// 老鼠形态 模型
    /// </summary>
    public const string PARTS_SKIN_MOUSE = "polySurface520";

    /// <summary>
    /// 蝎子形态 模型
    /// </summary>
    public const string PARTS_SKIN_SCORPION = "scorpion";

    /// <summary>
    /// BOSS 熊 path
    /// </summary>
    public const string PARTS_SKIN_BEAR = "Bip01/Bip01 Pelvis";

    /// <summary>
    /// BOSS 蘑菇王 path
    /// </summary>
    public const string PARTS_SKIN_WANG = "boss_mogu";

    /// <summary>
    /// 飞盘
    /// </summary>
    public static Vector3 VECTOR3_FRISBEE = new Vector3(-0.01f, 0.1f, 0.05f);

}
