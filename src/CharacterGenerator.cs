/*
 * Builds the look of a skinned character from named child objects under one root GameObject. A
 * skin pass gives the base body objects of the character's species and type their materials and
 * switches them on, then switches off the variants not chosen. An outfit pass textures and
 * switches on the equipped dress objects, and switches off whatever each equipped item excludes.
 * PostGenerate can then merge the skinned meshes that are still active into the root's own
 * renderer. Equipment is kept in a map from object path to a cached CharacterItem; ChangeItem and
 * TakeOffItem edit only that map, and the scene changes only when Generate runs. Item ids are
 * split by bit masks into kind, slot (model) and index, and switch tables turn these, together
 * with species and type, into lists of object paths.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharacterGenerator
{
    /// <summary>
    /// Cache of one CharacterItem per item-id string, filled on first use by CheckSortedElements
    /// and kept for the generator's whole lifetime. PrepareConfig does not clear it, so equipping
    /// an id again reuses the same CharacterItem object. Ids are compared as strings, so two
    /// spellings of the same number get separate entries.
    /// </summary>
    Dictionary<string, CharacterItem> sortedElements; 
    /// <summary>
    /// The equipped outfit. Each key is an object path under the root, as returned by GetItemPart,
    /// and each value is the CharacterItem worn there. It stays null until PrepareConfig runs.
    /// ChangeItem and TakeOffItem remove entries rather than leave null values, so Generate can
    /// read .itemId from every value it finds.
    /// </summary>
    Dictionary<string, CharacterItem> currentConfiguration;

    public string currentCharacter = "BorderCollie";
    /// <summary>
    /// Private, so instances come only from CreateWithConfig, which also runs PrepareConfig. A
    /// generator built by this constructor alone would have no currentConfiguration, and Generate,
    /// ChangeItem and TakeOffItem would fail on it.
    /// </summary>
    private CharacterGenerator()
    {
        init();
    }
    /// <summary>
    /// Creates only the item cache. The configuration map is created separately in PrepareConfig,
    /// so the outfit can be reset without losing cached CharacterItem objects.
    /// </summary>
    private void init()
    {
        this.sortedElements = new Dictionary<string, CharacterItem>();
    }
    /// <summary>
    /// Replaces currentConfiguration with a new empty map, which drops every equipped item. The
    /// next Generate then applies only the skin pass. CreateWithConfig calls this with
    /// string.Empty.
    /// </summary>
    public void PrepareConfig(string config)
    {
        this.currentConfiguration = new Dictionary<string, CharacterItem>();
        if (CommonUtils.IsEmpty(config))
        {
            return;
        }
    }
    /// <summary>
    /// Maps a species name, compared case-sensitively, to the object paths that carry the skin for
    /// one skin part id. Only "Dog" and "BorderCollie" consult the id and type, through their shown
    /// tables. Each other listed name gets one fixed path. An unlisted name gets null, which
    /// ResetSkinTextuers and GC both treat as nothing to process for that id.
    /// </summary>
    public string[] GetPartStr(string typeStr,int nId,int type)
    {
        string[] arrs = null;
        if(typeStr == "Dog"){
            arrs = GetDogSkinPart(nId, type);
        }
        else if (typeStr == "BorderCollie")
        {
            arrs = GetSkinPart(nId, type);
        }
        else if (typeStr == "Mouse")
        {
            // These names are resolved under the root by GameUtils.FindGameObject, so each one
            // must match an object in that species' model. The Bear entry is a slash-separated
            // path to a nested object rather than a direct child name.
            arrs = new string[] { "polySurface520" };
        }
        else if (typeStr == "Scorpion")
        {
            arrs = new string[] { "scorpion" };
        }
        else if (typeStr == "Bear")
        {
            arrs = new string[] { "Bip01/Bip01 Pelvis" };
        }
        else if (typeStr == "JunWang")
        {
            arrs = new string[] { "boss_mogu" };
        }
        return arrs;
    }
    /// <summary>
    /// Skin pass over the root's DogSkin. For every id in skin.partIds it assigns the skin or eye
    /// material to the objects GetPartStr names and switches them on. It then switches off the
    /// objects that the species' hidden table names for the same id. Generate runs this first, so
    /// each Generate starts from the bare species look, and a dress object stays visible only if
    /// Generate switches it back on.
    /// </summary>
    public void ResetSkinTextuers(GameObject root)
    {
        // The root must carry a DogSkin component. Its typeStr picks the species table, type picks
        // the variant within that table, and partIds lists the skin part ids to process, in order.
        DogSkin skin = root.GetComponent<DogSkin>();
        foreach (string partId in skin.partIds)
        {
            // Turns the id string into the int that the kind, model and index masks are tested
            // against. Every later table lookup for this part uses nId.
            int nId = CommonUtils.ParseInt16(partId);
            
            // Species other than Dog and BorderCollie get a fixed object list that does not depend
            // on the id. So every part id on such a skin resolves to the same object, which gets
            // the eye material for an eye part id and the skin material for any other.
            string[] skinPart=GetPartStr(skin.typeStr, nId, skin.type);
            // For Dog and BorderCollie the tables return an empty array, never null, when the id's
            // kind is not ITEM_KIND_SKIN or its model has no entry, so such an id simply shows
            // nothing. Null arises only for a species name that GetPartStr does not list.
            if (skinPart != null)
            {
                foreach (string objName in skinPart)
                {
                    // Names with no matching object are skipped, so a table may list objects that
                    // only some models of the species contain.
                    GameObject obj = GameUtils.FindGameObject(root, objName);
                    if (null == obj)
                    {
                        continue;
                    }
                    // The material depends on the id's model bits, not on the object. For a Dog
                    // skin whose part id has model bits equal to PART_MODEL_IDX_EYE, both
                    // "skin/eyeball_L" and "skin/eyeball_R" get skin.eyeMat. The same objects
                    // listed under a different id would get skin.skinMat.
                    int partModel = nId & ItemConstants.PART_MODEL_MASK;
                    
                    if (partModel == ItemConstants.PART_MODEL_IDX_EYE)
                    {
                        obj.renderer.material = skin.eyeMat;
                    }
                    else
                    {
                        obj.renderer.material = skin.skinMat;
                    }
                    // Switched on even when an earlier Generate or an item's hide list switched it
                    // off. This is how a suit's hide list stops applying to bodys/body once the
                    // suit is no longer in the configuration.
                    obj.active = true;
                }
            }
            // Hidden tables exist only for Dog and BorderCollie. They are applied after the shown
            // objects of the same id, so a name that appears in both lists ends up switched off.
            if(skin.typeStr=="Dog"){
                skinPart=GetDogSkinHidenPart(nId,skin.type);
            }
            else if(skin.typeStr=="BorderCollie"){
                skinPart=GetSkinHidenPart(nId,skin.type);
            }else{
				// Other species have no hidden table, so nothing is switched off for them in this
				// pass.
				skinPart = null;
			}
            if (skinPart != null)
            {
                foreach (string objName in skinPart)
                {
                    GameObject obj = GameUtils.FindGameObject(root, objName);
                    if (null == obj)
                    {
                        continue;
                    }
                    // The 0x11300000 hidden tables also list the dress objects, so this step
                    // switches off every listed piece of clothing. Generate then switches the
                    // equipped pieces back on.
                    obj.active = false;
                }
            }
        }
    }
    /// <summary>
    /// Destroys the per-object material instances that ResetSkinTextuers created by assigning
    /// through renderer.material. The shown parts come from GetPartStr for skin.typeStr, as in
    /// ResetSkinTextuers; the hidden list comes from the Dog table for a Dog skin, else from the
    /// BorderCollie table.
    /// </summary>
    public void GC(DogSkin skin)
    {
        // Walks the same part ids, and the same shown lists from GetPartStr, as ResetSkinTextuers.
        // Each object that pass gave a material is therefore visited again here.
        foreach (string partId in skin.partIds)
        {
            int nId = CommonUtils.ParseInt16(partId);
            string[] skinPart = GetPartStr(skin.typeStr, nId, skin.type);
            if (skinPart != null)
            {
                foreach (string objName in skinPart)
                {
                    GameObject obj = GameUtils.FindGameObject(skin.gameObject, objName);
                    if (null == obj)
                    {
                        continue;
                    }
                    // Tool.Destroy receives the material read from the renderer. Nothing here
                    // assigns a new material, so only a later ResetSkinTextuers gives these
                    // objects materials again.
                    Tool.Destroy(obj.renderer.material);
                }
            }
            skinPart = skin.typeStr == "Dog" ? GetDogSkinHidenPart(nId, skin.type) : GetSkinHidenPart(nId, skin.type);
            if (skinPart != null)
            {
                foreach (string objName in skinPart)
                {
                    GameObject obj = GameUtils.FindGameObject(skin.gameObject, objName);
                    if (null == obj)
                    {
                        continue;
                    }
                    // Hidden objects are visited as well, so the material read from each of their
                    // renderers is also passed to Tool.Destroy.
                    Tool.Destroy(obj.renderer.material);
                }
            }
        }
    }
    /// <summary>
    /// Outfit pass. It reruns the skin pass, then for each equipped path finds the object under
    /// root, resolves the item's texture through ItemMgr and the resource store, and hands it to
    /// PutOnClothes. Root is returned at once. Textures that still have to be loaded arrive later
    /// through the Store callback, so root may be only partly dressed when this returns.
    /// </summary>
    public GameObject Generate(GameObject root)
    {
        // This must come first. The skin pass switches body objects on and dress objects off;
        // PutOnClothes then switches worn items on and the objects they exclude off. Run in the
        // other order, the skin pass would undo both changes.
        ResetSkinTextuers(root);
        // Requires PrepareConfig to have created the map. PutOnClothes never edits
        // currentConfiguration, so enumerating the keys is not disturbed while items are applied.
        foreach (string partId in currentConfiguration.Keys)
        {
            // A path with no object under this root is skipped silently. The item stays in the
            // configuration and is applied on a later Generate with a root that has the object.
            GameObject partObj = GameUtils.FindGameObject(root, partId);
            if (partObj == null)
            {
                continue;
            }

            // Never null here, because ChangeItem and TakeOffItem remove keys instead of storing
            // null values. An empty itemId is skipped.
            string itemId = currentConfiguration[partId].itemId;
            if (CommonUtils.IsEmpty(itemId))
            {
                continue;
            }
            // ItemMgr.i is indexed by the item-id string. An id it does not know is skipped, and
            // that object keeps the state the skin pass left it in.
            StdItem item = ItemMgr.i[itemId];
            if (item == null)
            {
                continue;
            }
            // On a null result from GameUtils.GetResById, the texture is requested from Store.i by
            // its resource path. The callback overload of PutOnClothes gets root, partObj and
            // itemId back in an object array, in that order.
            Texture resObj = GameUtils.GetResById<Texture>(item.pngId);
            if (null == resObj)
            {
                Store.i.GetRes<Texture>(GameUtils.GetResPathById(item.pngId), PutOnClothes, new object[] { root, partObj, itemId });
            }
            else
            {
                // The texture is already at hand, so this part is dressed before Generate returns.
                PutOnClothes(root, partObj, itemId, resObj);
            }
        }
        // The same root that was passed in. Objects whose texture is still loading are switched
        // on, and their hide lists applied, only when the callback runs.
        return root;
    }
    /// <summary>
    /// Callback for Store.i.GetRes. It unpacks the object array Generate built and forwards it to
    /// the four-argument overload. obj is the loaded resource; the as-casts yield null for anything
    /// of another type.
    /// </summary>
    void PutOnClothes(string path, object obj, object param)
    {
        // The element order root, partObj, itemId must match the array built in Generate; changing
        // one without the other would mismatch the casts.
        object[] objs = param as object[];
        GameObject root = objs[0] as GameObject;
        GameObject partObj = objs[1] as GameObject;
        string itemId = objs[2] as string;
        Texture texture = obj as Texture;
        PutOnClothes(root, partObj, itemId, texture);
    }
    /// <summary>
    /// Puts one loaded texture on one equipped object, switches that object on, and switches off
    /// every path in the item's hide list under root. The hide list comes from the item id, so a
    /// hat switches off other hats, and some suits switch off bodys/body even though the skin pass
    /// just switched it on.
    /// </summary>
    void PutOnClothes(GameObject root, GameObject partObj, string itemId, Texture texture)
    {
        // Checked again because the callback overload passes on whatever its cast produced.
        if (null == partObj)
        {
            return;
        }
        // Reading renderer.material gives this renderer its own material instance, so the new
        // texture does not reach other objects that shared the original material.
        partObj.renderer.material.mainTexture = texture;
        partObj.active = true;
        // The item id, not the part path, picks the hide list. An item that showed several paths
        // would apply the same hide list once per path.
        int nId = CommonUtils.ParseInt16(itemId);
        // GetHidePart returns an empty array rather than null for ids it does not cover. Nose,
        // tail, back and lujiao items, and the first mask item, hide nothing.
        string[] hideParts=GetHidePart(nId);
        if (hideParts != null)
        {
            foreach (string hidePart in hideParts)
            {
                // Paths with no object under root are skipped, so one hide list can serve models
                // that lack some of the pieces.
                GameObject hideObj = GameUtils.FindGameObject(root, hidePart);
                if (null == hideObj)
                {
                    continue;
                }
                hideObj.active = false;
            }
        }
    }
    /// <summary>
    /// Merges the skinned meshes of the active parts into one new mesh on root's
    /// SkinnedMeshRenderer, then switches those parts off, so the character draws through one
    /// renderer. Only parts active at call time are read, so it reflects the outfit only when run
    /// after Generate has switched the right objects on and off.
    /// </summary>
    public GameObject PostGenerate(GameObject root)
    {
        // Start time for the duration logged at the end.
        float startTime = Time.realtimeSinceStartup;
        List<CombineInstance> combineInstances = new List<CombineInstance>();
        List<Material> materials = new List<Material>();
        List<Transform> bones = new List<Transform>();
        List<Transform> activeParts = new List<Transform>();
        // GameUtils.GetGameObjectActiveParts fills activeParts from root.transform. Only
        // transforms that carry a SkinnedMeshRenderer are used below.
        GameUtils.GetGameObjectActiveParts(root.transform, ref activeParts);
        foreach (Transform part in activeParts)
        {
            // Parts without a SkinnedMeshRenderer add nothing and are left active.
            SkinnedMeshRenderer selectedRenderer = part.GetComponent<SkinnedMeshRenderer>();
            if (null == selectedRenderer)
            {
                continue;
            }
            // Materials, submeshes and bones are appended part by part in one order, which keeps
            // materials lined up with the combined submeshes. For example, a part with 2 submeshes
            // and 2 materials followed by a part with 1 submesh and 1 material gives 3 combine
            // entries and materials 0, 1, 2 matching submeshes 0, 1, 2. This holds only while each
            // renderer has as many materials as its mesh has submeshes.
            materials.AddRange(selectedRenderer.materials);
            // One CombineInstance per submesh, each naming the part's shared mesh and a submesh
            // index. The shared mesh itself is not modified.
            for (int subMeshIndex = 0; subMeshIndex < selectedRenderer.sharedMesh.subMeshCount; subMeshIndex++)
            {
                CombineInstance ci = new CombineInstance();
                ci.mesh = selectedRenderer.sharedMesh;
                ci.subMeshIndex = subMeshIndex;
                combineInstances.Add(ci);
            }
            // Bones are appended in part order without removing duplicates, so a bone used by two
            // parts appears twice in the final array.
            foreach (Transform bone in selectedRenderer.bones)
            {
                bones.Add(bone);
            }
            // Switched off after its data has been taken, so the part's own renderer stops drawing
            // and only the combined renderer stays visible.
            selectedRenderer.gameObject.active = false;
        }
        // root must carry its own SkinnedMeshRenderer. Each call gives it a brand-new Mesh.
        SkinnedMeshRenderer rootRenderer = root.GetComponent<SkinnedMeshRenderer>();
        rootRenderer.sharedMesh = new Mesh();
        // mergeSubMeshes false keeps each CombineInstance as its own submesh, which the materials
        // array relies on. useMatrices false copies vertices unchanged, ignoring the parts'
        // transforms.
        rootRenderer.sharedMesh.CombineMeshes(combineInstances.ToArray(), false, false);
        // The bone array follows the same part order as the combine entries.
        rootRenderer.bones = bones.ToArray();
        // Set after the mesh, so the combined mesh has one submesh for each material given here.
        rootRenderer.materials = materials.ToArray();
        // realtimeSinceStartup is in seconds, so the difference times 1000 is milliseconds. A span
        // of 0.012 s is logged as 12 ms.
        Debug.Log("Generating character took: " + root.gameObject.name + "          " + (Time.realtimeSinceStartup - startTime) * 1000f + " ms");
        return root;
    }
    #region PART STR ARR
    /// <summary>
    /// BorderCollie hidden table for one skin part id and type. Ids whose kind is not
    /// ITEM_KIND_SKIN, whose model is neither PART_MODEL_IDX_EYE nor 0x11300000, or whose type has
    /// no case return an empty array. For model 0x11300000 it returns one dress block holding every
    /// dress path GetItemPart can return, plus the bodys/ variants this type does not show, plus
    /// the head and eyeball variants not chosen.
    /// </summary>
    public string[] GetSkinHidenPart(int itemId,int type)
    {
        string[] hidenParts = new string[]{};
        // Kind bits must equal ITEM_KIND_SKIN. Any other kind returns the empty array before the
        // model switch is reached.
        int kind = itemId & ItemConstants.ITEM_KIND_MASK;
        if(kind!=ItemConstants.ITEM_KIND_SKIN){
            return hidenParts;
        }
        // Only two model values have cases here; the default leaves the empty array.
        switch (itemId & ItemConstants.PART_MODEL_MASK)
        {
            // The eye part hides nothing by itself. The eyeballs not chosen are hidden from the
            // 0x11300000 case, so that id must be among the skin's part ids for them to be
            // switched off.
            case ItemConstants.PART_MODEL_IDX_EYE:
                hidenParts = new string[] { };
                break;
            // The type cases share the same dress block, with hats in varying order. They differ
            // only in the trailing bodys/ entries, which decide which head, tail and similar
            // variants stay visible.
            case 0x11300000:
                // Types 0 to 6, 9 and 10 share one list, 7 and 8 share another, and 11, 12 and 13
                // each have their own. Any other type keeps the empty array. GetSkinPart also
                // shows nothing for such a type, so that id changes nothing in the skin pass.
                switch (type)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 9:
                    case 10:
                        // Hides bodys/head_h1, bodys/maoyou1, bodys/head_riduan,
                        // bodys/head_yingduan, bodys/tail01 and bodys/weiba_duan. It does not hide
                        // bodys/head_h or bodys/weiba, which GetSkinPart shows for these same
                        // types.
                        hidenParts = new string[] { "dress/back_fly",
                                              "dress/boy_01","dress/boy_02","dress/boy_03","dress/boy_04","dress/boy_05",
                                              "dress/girl_01","dress/girl_02","dress/girl_03","dress/girl_04","dress/girl_05",        
                                              "dress/kimono_clothe","dress/samurai_clothe","dress/s8_clothe","dress/sweetpink_clothe","dress/lion",        
                                              "dress/boy_xifu01","dress/girl_xifu01","dress/baoguo/girl_lifu01","dress/baoguo/girl_qipao01","dress/baoguo/BaoWenQun","dress/Tshirt01","dress/qinglvzhuang","dress/LianShenShaungCengQun","dress/NPC_DouPeng","dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/Gcatyifu_01","dress/Gcatyifu_03","dress/Gcatyifu_01_jieri","dress/nvmaoyifu_03","dress/costume",        
                                              "dress/hat01","dress/hat02","dress/hat03","dress/hat04","dress/hat05","dress/hat06","dress/hat07","dress/huangguan","dress/leifangmao","dress/moshumao","dress/shatanmao","dress/shayumao","dress/Hat_red","dress/Hat_TouJie","dress/Hat_JinGu","dress/OKbeng",        
                                              "dress/Bcatmaozi_01","dress/Bcatmaozi_jieri","dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02","dress/nvmaomaozi_03","dress/calotte",
                                              "dress/foot_shoe_back_L","dress/foot_shoe_back_R","dress/foot_shoe_front_L","dress/foot_shoe_front_R","dress/s8_shose","dress/sweetpink_shoes",
                                              "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",        
                                              "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03","dress/boots",        
                                              "dress/necklace01","dress/weibo","dress/weijin","dress/necklace_qingtianxiaogou","dress/necklace_HuLu",        
                                              "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri","dress/tag01","dress/tag02","dress/necklace_Qing","dress/necklace_Tian",        
                                              "dress/necklace_Xiao","dress/necklace_Gou","dress/glass01","dress/YanZhao","dress/nvmaoyanjing_03","dress/Bcatyanjing_jieri","dress/Gcatyanjing_jieri","dress/nose_red","dress/tail02","dress/lujiao",
                                              "bodys/head_h1","bodys/maoyou1","bodys/tail01", "bodys/head_riduan", "bodys/head_yingduan", "dress/MianJu",
                                              "bodys/weiba_duan"
                        };
                        // Every PARTS_SKIN_HEAD_ARR entry other than the type's own is added, and
                        // GetSkinPart shows the type's own. With type 2, entry 2 stays visible and
                        // all other entries are switched off. type must be a valid index into both
                        // PARTS_SKIN_HEAD_ARR and PARTS_SKIN_EYEBALL_ARR, or the index access
                        // throws.
                        foreach (string part in PartConstants.PARTS_SKIN_HEAD_ARR)
                        {
                            // The comparison is by string value, so an entry with the same text as
                            // the chosen one is skipped too. CommonUtils.MergerArray's result
                            // replaces hidenParts on each pass.
                            if (part == PartConstants.PARTS_SKIN_HEAD_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        // Same rule for eyeballs. GetSkinPart's eye case shows
                        // PARTS_SKIN_EYEBALL_ARR[type], and this loop adds every other entry of
                        // that array to the hidden list.
                        foreach (string part in PartConstants.PARTS_SKIN_EYEBALL_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_EYEBALL_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        break;
                    case 7:
                    case 8:
                        // Differs from the list for types 0 to 6 by hiding bodys/head_h instead of
                        // bodys/maoyou1, matching GetSkinPart, which shows bodys/maoyou1 for types
                        // 7 and 8.
                        hidenParts = new string[] { "dress/back_fly",
                                              "dress/boy_01","dress/boy_02","dress/boy_03","dress/boy_04","dress/boy_05",
                                              "dress/girl_01","dress/girl_02","dress/girl_03","dress/girl_04","dress/girl_05",        
                                              "dress/kimono_clothe","dress/samurai_clothe","dress/s8_clothe","dress/sweetpink_clothe","dress/lion",        
                                              "dress/boy_xifu01","dress/girl_xifu01","dress/baoguo/girl_lifu01","dress/baoguo/girl_qipao01","dress/baoguo/BaoWenQun","dress/Tshirt01","dress/qinglvzhuang","dress/LianShenShaungCengQun","dress/NPC_DouPeng","dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/Gcatyifu_01","dress/Gcatyifu_03","dress/Gcatyifu_01_jieri","dress/nvmaoyifu_03","dress/costume",        
                                              "dress/hat01","dress/hat02","dress/hat03","dress/hat04","dress/hat05","dress/hat06","dress/hat07","dress/huangguan","dress/leifangmao","dress/moshumao","dress/shatanmao","dress/shayumao","dress/Hat_TouJie","dress/Hat_JinGu","dress/Hat_red","dress/OKbeng",        
                                              "dress/Bcatmaozi_01","dress/Bcatmaozi_jieri","dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02","dress/nvmaomaozi_03","dress/calotte",        
                                              "dress/foot_shoe_back_L","dress/foot_shoe_back_R","dress/foot_shoe_front_L","dress/foot_shoe_front_R","dress/s8_shose","dress/sweetpink_shoes",
                                              "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",        
                                              "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03","dress/boots",        
                                              "dress/necklace01","dress/weibo","dress/weijin","dress/necklace_qingtianxiaogou","dress/necklace_HuLu",        
                                              "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri","dress/tag01","dress/tag02","dress/necklace_Qing","dress/necklace_Tian",        
                                              "dress/necklace_Xiao","dress/necklace_Gou","dress/glass01","dress/YanZhao","dress/nvmaoyanjing_03","dress/Bcatyanjing_jieri","dress/Gcatyanjing_jieri","dress/nose_red","dress/tail02","dress/lujiao",
                                              "bodys/head_h","bodys/head_riduan","bodys/head_yingduan","bodys/head_h1","bodys/tail01", "dress/MianJu",
                                              "bodys/weiba_duan"
                        };
                        foreach (string part in PartConstants.PARTS_SKIN_HEAD_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_HEAD_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        foreach (string part in PartConstants.PARTS_SKIN_EYEBALL_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_EYEBALL_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        break;
                    case 13:
                        // Same bodys/ entries as types 7 and 8. GetSkinPart shows neither
                        // bodys/head_h nor bodys/maoyou1 for type 13, and this list does not hide
                        // bodys/maoyou1, so that object keeps whatever state it already had.
                        hidenParts = new string[] { "dress/back_fly",
                                              "dress/boy_01","dress/boy_02","dress/boy_03","dress/boy_04","dress/boy_05",
                                              "dress/girl_01","dress/girl_02","dress/girl_03","dress/girl_04","dress/girl_05",        
                                              "dress/kimono_clothe","dress/samurai_clothe","dress/s8_clothe","dress/sweetpink_clothe","dress/lion",        
                                              "dress/boy_xifu01","dress/girl_xifu01","dress/baoguo/girl_lifu01","dress/baoguo/girl_qipao01","dress/baoguo/BaoWenQun","dress/Tshirt01","dress/qinglvzhuang","dress/LianShenShaungCengQun","dress/NPC_DouPeng","dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/Gcatyifu_01","dress/Gcatyifu_03","dress/Gcatyifu_01_jieri","dress/nvmaoyifu_03","dress/costume",        
                                              "dress/hat01","dress/hat02","dress/hat03","dress/hat04","dress/hat05","dress/hat06","dress/hat07","dress/huangguan","dress/leifangmao","dress/moshumao","dress/shatanmao","dress/shayumao","dress/Hat_TouJie","dress/Hat_JinGu","dress/Hat_red","dress/OKbeng",        
                                              "dress/Bcatmaozi_01","dress/Bcatmaozi_jieri","dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02","dress/nvmaomaozi_03","dress/calotte",        
                                              "dress/foot_shoe_back_L","dress/foot_shoe_back_R","dress/foot_shoe_front_L","dress/foot_shoe_front_R","dress/s8_shose","dress/sweetpink_shoes",
                                              "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",        
                                              "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03","dress/boots",        
                                              "dress/necklace01","dress/weibo","dress/weijin","dress/necklace_qingtianxiaogou","dress/necklace_HuLu",        
                                              "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri","dress/tag01","dress/tag02","dress/necklace_Qing","dress/necklace_Tian",        
                                              "dress/necklace_Xiao","dress/necklace_Gou","dress/glass01","dress/YanZhao","dress/nvmaoyanjing_03","dress/Bcatyanjing_jieri","dress/Gcatyanjing_jieri","dress/nose_red","dress/tail02","dress/lujiao",
                                              "bodys/head_h",
                                              "bodys/head_riduan","bodys/head_yingduan","bodys/head_h1","bodys/tail01", "dress/MianJu",
                                              "bodys/weiba_duan"
                        };
                        foreach (string part in PartConstants.PARTS_SKIN_HEAD_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_HEAD_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        foreach (string part in PartConstants.PARTS_SKIN_EYEBALL_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_EYEBALL_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        break;
                    case 12:
                        // Leaves out bodys/head_riduan, and hides bodys/weiba rather than
                        // bodys/weiba_duan. This matches GetSkinPart's type 12 list, which shows
                        // bodys/weiba_duan.
                        hidenParts = new string[] { "dress/back_fly",
                                              "dress/boy_01","dress/boy_02","dress/boy_03","dress/boy_04","dress/boy_05",
                                              "dress/girl_01","dress/girl_02","dress/girl_03","dress/girl_04","dress/girl_05",        
                                              "dress/kimono_clothe","dress/samurai_clothe","dress/s8_clothe","dress/sweetpink_clothe","dress/lion",        
                                              "dress/boy_xifu01","dress/girl_xifu01","dress/baoguo/girl_lifu01","dress/baoguo/girl_qipao01","dress/baoguo/BaoWenQun","dress/Tshirt01","dress/qinglvzhuang","dress/LianShenShaungCengQun","dress/NPC_DouPeng","dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/Gcatyifu_01","dress/Gcatyifu_03","dress/Gcatyifu_01_jieri","dress/nvmaoyifu_03","dress/costume",        
                                              "dress/hat01","dress/hat02","dress/hat03","dress/hat04","dress/hat05","dress/hat06","dress/hat07","dress/huangguan","dress/leifangmao","dress/moshumao","dress/shatanmao","dress/shayumao","dress/Hat_TouJie","dress/Hat_JinGu","dress/Hat_red","dress/OKbeng",        
                                              "dress/Bcatmaozi_01","dress/Bcatmaozi_jieri","dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02","dress/nvmaomaozi_03","dress/calotte",        
                                              "dress/foot_shoe_back_L","dress/foot_shoe_back_R","dress/foot_shoe_front_L","dress/foot_shoe_front_R","dress/s8_shose","dress/sweetpink_shoes",
                                              "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",        
                                              "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03","dress/boots",        
                                              "dress/necklace01","dress/weibo","dress/weijin","dress/necklace_qingtianxiaogou","dress/necklace_HuLu",        
                                              "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri","dress/tag01","dress/tag02","dress/necklace_Qing","dress/necklace_Tian",        
                                              "dress/necklace_Xiao","dress/necklace_Gou","dress/glass01","dress/YanZhao","dress/nvmaoyanjing_03","dress/Bcatyanjing_jieri","dress/Gcatyanjing_jieri","dress/nose_red","dress/tail02","dress/lujiao",
                                              "bodys/head_h",
                                              "bodys/head_yingduan","bodys/head_h1","bodys/tail01", "dress/MianJu",
                                              "bodys/weiba"
                        };
                        foreach (string part in PartConstants.PARTS_SKIN_HEAD_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_HEAD_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        foreach (string part in PartConstants.PARTS_SKIN_EYEBALL_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_EYEBALL_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        break;
                    case 11:
                        // Leaves out bodys/head_yingduan but hides bodys/head_riduan. Otherwise it
                        // has the same bodys/ entries as type 13: bodys/weiba_duan hidden, while
                        // GetSkinPart shows bodys/weiba.
                        hidenParts = new string[] { "dress/back_fly",
                                              "dress/boy_01","dress/boy_02","dress/boy_03","dress/boy_04","dress/boy_05",
                                              "dress/girl_01","dress/girl_02","dress/girl_03","dress/girl_04","dress/girl_05",        
                                              "dress/kimono_clothe","dress/samurai_clothe","dress/s8_clothe","dress/sweetpink_clothe","dress/lion",        
                                              "dress/boy_xifu01","dress/girl_xifu01","dress/baoguo/girl_lifu01","dress/baoguo/girl_qipao01","dress/baoguo/BaoWenQun","dress/Tshirt01","dress/qinglvzhuang","dress/LianShenShaungCengQun","dress/NPC_DouPeng","dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/Gcatyifu_01","dress/Gcatyifu_03","dress/Gcatyifu_01_jieri","dress/nvmaoyifu_03","dress/costume",        
                                              "dress/hat01","dress/hat02","dress/hat03","dress/hat04","dress/hat05","dress/hat06","dress/hat07","dress/huangguan","dress/leifangmao","dress/moshumao","dress/shatanmao","dress/shayumao","dress/Hat_TouJie","dress/Hat_JinGu","dress/Hat_red","dress/OKbeng",        
                                              "dress/Bcatmaozi_01","dress/Bcatmaozi_jieri","dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02","dress/nvmaomaozi_03","dress/calotte",        
                                              "dress/foot_shoe_back_L","dress/foot_shoe_back_R","dress/foot_shoe_front_L","dress/foot_shoe_front_R","dress/s8_shose","dress/sweetpink_shoes",
                                              "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",        
                                              "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03","dress/boots",        
                                              "dress/necklace01","dress/weibo","dress/weijin","dress/necklace_qingtianxiaogou","dress/necklace_HuLu",        
                                              "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri","dress/tag01","dress/tag02","dress/necklace_Qing","dress/necklace_Tian",        
                                              "dress/necklace_Xiao","dress/necklace_Gou","dress/glass01","dress/YanZhao","dress/nvmaoyanjing_03","dress/Bcatyanjing_jieri","dress/Gcatyanjing_jieri","dress/nose_red","dress/tail02","dress/lujiao",
                                              "bodys/head_h",
                                              "bodys/head_riduan","bodys/head_h1","bodys/tail01","dress/MianJu",
                                              "bodys/weiba_duan"
                        };
                        foreach (string part in PartConstants.PARTS_SKIN_HEAD_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_HEAD_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        foreach (string part in PartConstants.PARTS_SKIN_EYEBALL_ARR)
                        {
                            if (part == PartConstants.PARTS_SKIN_EYEBALL_ARR[type])
                            {
                                continue;
                            }
                            hidenParts = CommonUtils.MergerArray(hidenParts, part);
                        }
                        break;
                }
                break;
            default:
                break;
        }
        // Empty for every case that assigns nothing; the head and eyeball merges run only for the
        // listed types of the 0x11300000 model.
        return hidenParts;
    }
    /// <summary>
    /// Dog hidden table, keyed by PerType constants. The two type groups mirror each other. The
    /// first hides skin/head_h1 and skin/tail01, which GetDogSkinPart shows for the second group;
    /// the second hides skin/head_h and skin/tail, which it shows for the first. Non-skin ids, the
    /// eye part and unlisted types return the empty array.
    /// </summary>
    public string[] GetDogSkinHidenPart(int itemId,int type)
    {
        string[] hidenParts = new string[] { };
        int kind = itemId & ItemConstants.ITEM_KIND_MASK;
        if (kind != ItemConstants.ITEM_KIND_SKIN)
        {
            return hidenParts;
        }
        switch (itemId & ItemConstants.PART_MODEL_MASK)
        {
            case ItemConstants.PART_MODEL_IDX_EYE:
                hidenParts = new string[] { };
                break;
            case 0x11300000:
                // No default case, so a PerType value not listed keeps the empty array.
                switch (type)
                {
                    case PerType.PERTYPE_DOG_BROWN:
                    case PerType.PERTYPE_DOG_SPOOKY:
                    case PerType.PERTYPE_DOG_SLENDER:
                    case PerType.PERTYPE_DOG_AQ_BROWN:
                    case PerType.PERTYPE_DOG_AQ_RED:
                        // The Dog dress block uses names of the Dog model, such as samurai_hat*,
                        // hat_b*, hat_g*, necklace02 to necklace06 and bowtie01, which appear in
                        // no BorderCollie list and in no GetItemPart entry.
                        hidenParts=new string[]{"dress/",
                                                "dress/boy_01","dress/boy_02","dress/boy_03","dress/boy_04","dress/boy_05",
                                                "dress/girl_01","dress/girl_02","dress/girl_03","dress/girl_04","dress/girl_05",        
                                                "dress/kimono_clothe","dress/samurai_clothe","dress/s8_clothe","dress/sweetpink_clothe","dress/lion",        
                                                "dress/samurai_hat01","dress/samurai_hat02","dress/samurai_hat03","dress/hat_b1","dress/hat_b2","dress/hat_b3","dress/hat_b4","dress/hat_b5","dress/hat_b6","dress/hat_b7",        
                                                "dress/hat_g1","dress/hat_g2","dress/hat_g3","dress/hat_g4","dress/hat_g5","dress/hat_g6","dress/s8_hat","dress/sweetpink_hat",        
                                                "dress/foot_shoe_back_L","dress/foot_shoe_back_R","dress/foot_shoe_front_L","dress/foot_shoe_front_R","dress/s8_shose","dress/sweetpink_shoes",
                                                "dress/glass01","dress/glass02","dress/tag01","dress/tag02","dress/necklace_Qing","dress/necklace_Tian","dress/necklace_Xiao","dress/necklace_Gou","dress/necklace01","dress/necklace02","dress/necklace03","dress/necklace04","dress/necklace05","dress/bowtie01","dress/necklace06","dress/s8_necklace","dress/nose_red","dress/tail02",
                                                "skin/head_h1", "skin/tail01" ,"dress/tail02"
                        };
                        break;
                    case PerType.PERTYPE_DOG_GREEN:
                    case PerType.PERTYPE_DOG_ATTACK:
                        // The same dress block as the first group; only the final skin/ entries
                        // differ, hiding the head and tail that the first group shows.
                        hidenParts = new string[] { "dress/",
                                                "dress/boy_01","dress/boy_02","dress/boy_03","dress/boy_04","dress/boy_05",
                                                "dress/girl_01","dress/girl_02","dress/girl_03","dress/girl_04","dress/girl_05",        
                                                "dress/kimono_clothe","dress/samurai_clothe","dress/s8_clothe","dress/sweetpink_clothe","dress/lion",        
                                                "dress/samurai_hat01","dress/samurai_hat02","dress/samurai_hat03","dress/hat_b1","dress/hat_b2","dress/hat_b3","dress/hat_b4","dress/hat_b5","dress/hat_b6","dress/hat_b7",        
                                                "dress/hat_g1","dress/hat_g2","dress/hat_g3","dress/hat_g4","dress/hat_g5","dress/hat_g6","dress/s8_hat","dress/sweetpink_hat",        
                                                "dress/foot_shoe_back_L","dress/foot_shoe_back_R","dress/foot_shoe_front_L","dress/foot_shoe_front_R","dress/s8_shose","dress/sweetpink_shoes",
                                                "dress/glass01","dress/glass02","dress/tag01","dress/tag02","dress/necklace_Qing","dress/necklace_Tian","dress/necklace_Xiao","dress/necklace_Gou","dress/necklace01","dress/necklace02","dress/necklace03","dress/necklace04","dress/necklace05","dress/bowtie01","dress/necklace06","dress/s8_necklace","dress/nose_red","dress/tail02",
                                                "skin/head_h","skin/tail"
                        };
                        break;
                }
                break;
            default:
                break;
        }
        return hidenParts;
    }
    /// <summary>
    /// BorderCollie shown table: the objects that take the skin or eye material for one skin part
    /// id and type. The eye model shows the single eyeball variant for the type. Model 0x11300000
    /// shows the shared body objects, a head or tail variant picked by type, and
    /// PARTS_SKIN_HEAD_ARR[type]. Other kinds, other models and types with no case return the empty
    /// array.
    /// </summary>
    public string[] GetSkinPart(int itemId,int type)
    {
        string[] skinParts = new string[] { };
        int kind = itemId & ItemConstants.ITEM_KIND_MASK;
        // Same kind gate as the hidden table, so shown and hidden lists are always computed for
        // the same ids.
        if (kind != ItemConstants.ITEM_KIND_SKIN)
        {
            return skinParts;
        }
        switch (itemId & ItemConstants.PART_MODEL_MASK)
        {
            case ItemConstants.PART_MODEL_IDX_EYE:
                // type must index PARTS_SKIN_EYEBALL_ARR. GetSkinHidenPart switches off every
                // other entry of that array.
                skinParts = new string[] { PartConstants.PARTS_SKIN_EYEBALL_ARR[type] };
                break;
            case 0x11300000:
                switch (type)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 9:
                    case 10:
                        // bodys/feet is listed four times. Each lookup finds the same object,
                        // which just gets the same material and is switched on again. Types 0 to
                        // 6, 9 and 10 show bodys/head_h and bodys/weiba.
                        skinParts = new string[]{"bodys/body", "bodys/eyelid_L","bodys/eyelid_R","bodys/feet", "bodys/feet","bodys/feet", "bodys/feet",
                                                "bodys/head_h", "bodys/legs","bodys/weiba","bodys/Tongue",PartConstants.PARTS_SKIN_HEAD_ARR[type],"bodys/huzi"
                        };
                        break;
                    case 7:
                    case 8:
                        // Types 7 and 8 show bodys/maoyou1 where the first group shows
                        // bodys/head_h.
                        skinParts = new string[]{"bodys/body", "bodys/eyelid_L","bodys/eyelid_R","bodys/feet", "bodys/feet","bodys/feet", "bodys/feet",
                                                "bodys/maoyou1", "bodys/legs","bodys/weiba","bodys/Tongue",PartConstants.PARTS_SKIN_HEAD_ARR[type],"bodys/huzi"
                        };
                        break;
                    case 11:
                    case 13:
                        // Types 11 and 13 show neither bodys/head_h nor bodys/maoyou1. Apart from
                        // the shared body objects, their head comes only from
                        // PARTS_SKIN_HEAD_ARR[type].
                        skinParts = new string[]{"bodys/body", "bodys/eyelid_L","bodys/eyelid_R","bodys/feet", "bodys/feet","bodys/feet", "bodys/feet",
                                                "bodys/legs","bodys/weiba","bodys/Tongue",PartConstants.PARTS_SKIN_HEAD_ARR[type],"bodys/huzi"
                        };
                        break;
                    case 12:
                        // Type 12 shows bodys/weiba_duan instead of bodys/weiba, the reverse of
                        // the tail choice that its hidden list makes.
                        skinParts = new string[]{"bodys/body", "bodys/eyelid_L","bodys/eyelid_R","bodys/feet", "bodys/feet","bodys/feet", "bodys/feet",
                                                 "bodys/legs","bodys/weiba_duan","bodys/Tongue",PartConstants.PARTS_SKIN_HEAD_ARR[type],"bodys/huzi"
                        };
                        break;
                    // Types with no case leave the empty array, so ResetSkinTextuers shows nothing
                    // for this id.
                    default:
                        break;
                }
                break;
            default:
                break;
        }
        return skinParts;
    }
    /// <summary>
    /// Dog shown table. Unlike the BorderCollie table, the eye part shows both eyeball objects
    /// whatever the type. The body lists name separate left, right, front and back feet and legs
    /// instead of shared bodys/ objects.
    /// </summary>
    public string[] GetDogSkinPart(int itemId,int type)
    {
        string[] skinParts = new string[] { };
        int kind = itemId & ItemConstants.ITEM_KIND_MASK;
        if (kind != ItemConstants.ITEM_KIND_SKIN)
        {
            return skinParts;
        }
        switch (itemId & ItemConstants.PART_MODEL_MASK)
        {
            case ItemConstants.PART_MODEL_IDX_EYE:
                // Both eyes are fixed names, so the Dog table never indexes PARTS_SKIN_EYEBALL_ARR
                // and has no eyeball variants to hide.
                skinParts = new string[] { "skin/eyeball_L", "skin/eyeball_R" };
                break;
            case 0x11300000:
                switch (type)
                {
                    case PerType.PERTYPE_DOG_BROWN:                    
                    case PerType.PERTYPE_DOG_SPOOKY:
                    case PerType.PERTYPE_DOG_SLENDER:
                    case PerType.PERTYPE_DOG_AQ_BROWN:
                    case PerType.PERTYPE_DOG_AQ_RED:
                        // This group shows skin/head_h and skin/tail; GetDogSkinHidenPart hides
                        // skin/head_h1 and skin/tail01 for the same types.
                        skinParts = new string[]{"skin/body", "skin/eyelid_L","skin/eyelid_R","skin/foot_back_L", "skin/foot_back_R",
                                                 "skin/foot_front_L", "skin/foot_front_R","skin/head_h", "skin/leg_back_L","skin/leg_back_R",
                                                 "skin/leg_front_L","skin/leg_front_R","skin/tail","skin/tongue"
                        };
                        break;
                    case PerType.PERTYPE_DOG_GREEN:
                    case PerType.PERTYPE_DOG_ATTACK:
                        // This group shows skin/head_h1 and skin/tail01; its hidden list hides
                        // skin/head_h and skin/tail, the reverse of the first group.
                        skinParts = new string[] {"skin/body", "skin/eyelid_L","skin/eyelid_R", "skin/foot_back_L", "skin/foot_back_R",
                                                  "skin/foot_front_L",  "skin/foot_front_R", "skin/head_h1", "skin/leg_back_L","skin/leg_back_R",
                                                  "skin/leg_front_L","skin/leg_front_R", "skin/tail01","skin/tongue"
                        };
                        break;
                    default:
                        break;
                }
                break;
            default:
                break;
        }
        return skinParts;
    }
    /// <summary>
    /// Maps an equippable item id to the dress object it shows, at most one path per id here. Only
    /// ids whose kind equals ITEM_KIND_SKIN are considered. The slot comes from the model bits and
    /// the item from PART_INDEX_MASK. An unknown slot or index returns the empty array, and
    /// ChangeItem then records nothing for that item but still applies its hide list.
    /// </summary>
    public string[] GetItemPart(int itemId)
    {
        string[] itemParts = new string[]{};
        int kind = itemId & ItemConstants.ITEM_KIND_MASK;
        // Clothing ids pass the same ITEM_KIND_SKIN gate as skin part ids; any other kind shows
        // nothing and, in GetHidePart, hides nothing.
        if(kind!=ItemConstants.ITEM_KIND_SKIN){
            return itemParts;
        }
        switch(itemId & ItemConstants.PART_MODEL_MASK)
        {
            // Glasses slot: five indexes with one object each. GetHidePart's glasses cases hide
            // the other four, so after ChangeItem at most one of these paths remains in the
            // configuration.
            case ItemConstants.PART_MODEL_IDX_EYEGROUD:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_DRESS_GLASS1:
                        itemParts = new string[] { "dress/glass01" };
                        break;
                    case ItemConstants.PART_DRESS_GLASS2:
                        itemParts = new string[] { "dress/YanZhao" };
                        break;
                    case ItemConstants.PART_DRESS_GLASS3:
                        itemParts = new string[] { "dress/nvmaoyanjing_03" };
                        break;
                    case ItemConstants.PART_DRESS_GLASS4:
                        itemParts = new string[] { "dress/Bcatyanjing_jieri" };
                        break;
                    case ItemConstants.PART_DRESS_GLASS5:
                        itemParts = new string[] { "dress/Gcatyanjing_jieri" };
                        break;
                }
                break;
            // Head slot: 25 hat indexes, each naming one dress object. The matching hide lists in
            // GetHidePart remove other hats from the configuration when one is equipped.
            case ItemConstants.PART_MODEL_IDX_HEAD:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_HEAD_HAT1:
                        itemParts = new string[] { "dress/hat01" };
                        break;
                    case ItemConstants.PART_HEAD_HAT2:
                        itemParts = new string[] { "dress/hat02" };
                        break;
                    case ItemConstants.PART_HEAD_HAT3:
                        itemParts = new string[] { "dress/hat03" };
                        break;
                    case ItemConstants.PART_HEAD_HAT4:
                        itemParts = new string[] { "dress/hat04" };
                        break;
                    case ItemConstants.PART_HEAD_HAT5:
                        itemParts = new string[] { "dress/hat05" };
                        break;
                    case ItemConstants.PART_HEAD_HAT6:
                        itemParts = new string[] { "dress/hat06" };
                        break;
                    case ItemConstants.PART_HEAD_HAT7:
                        itemParts = new string[] { "dress/leifangmao" };
                        break;
                    case ItemConstants.PART_HEAD_HAT8:
                        itemParts = new string[] { "dress/moshumao" };
                        break;
                    case ItemConstants.PART_HEAD_HAT9:
                        itemParts = new string[] { "dress/shayumao" };
                        break;
                    case ItemConstants.PART_HEAD_HAT10:
                        itemParts = new string[] { "dress/shatanmao" };
                        break;
                    case ItemConstants.PART_HEAD_HAT11:
                        itemParts = new string[] { "dress/huangguan" };
                        break;
                    case ItemConstants.PART_HEAD_HAT12:
                        itemParts = new string[] { "dress/Hat_JinGu" };
                        break;
                    case ItemConstants.PART_HEAD_HAT13:
                        itemParts = new string[] { "dress/Hat_TouJie" };
                        break;
                    case ItemConstants.PART_HEAD_HAT14:
                        itemParts = new string[] { "dress/Hat_red" };
                        break;
                    case ItemConstants.PART_HEAD_HAT15:
                        itemParts = new string[] { "dress/OKbeng" };
                        break;
                    case ItemConstants.PART_HEAD_HAT16:
                        itemParts = new string[] { "dress/Gcatmaozi_01" };
                        break;
                    case ItemConstants.PART_HEAD_HAT17:
                        itemParts = new string[] { "dress/nanmaomaozi_03" };
                        break;
                    case ItemConstants.PART_HEAD_HAT18:
                        itemParts = new string[] { "dress/Bcatmaozi_01" };
                        break;
                    case ItemConstants.PART_HEAD_HAT19:
                        itemParts = new string[] { "dress/Gcatmaozi_03" };
                        break;
                    case ItemConstants.PART_HEAD_HAT20:
                        itemParts = new string[] { "dress/nanmaotouji_02" };
                        break;
                    case ItemConstants.PART_HEAD_HAT21:
                        itemParts = new string[] { "dress/nvmaomaozi_03" };
                        break;
                    case ItemConstants.PART_HEAD_HAT22:
                        itemParts = new string[] { "dress/Bcatmaozi_jieri" };
                        break;
                    case ItemConstants.PART_HEAD_HAT23:
                        itemParts = new string[] { "dress/Gcatmaozi_jieri" };
                        break;
                    case ItemConstants.PART_HEAD_HAT24:
                        itemParts = new string[] { "dress/hat07" };
                        break;
                    case ItemConstants.PART_HEAD_HAT25:
                        itemParts = new string[] { "dress/calotte" };
                        break;

                }
                break;
            // Neck slot: seven indexes. Each matching hide list names the other six neck objects.
            case ItemConstants.PART_MODEL_IDX_NECK:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_NECG_NECKLACE1:
                        itemParts = new string[] { "dress/weijin" };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE2:
                        itemParts = new string[] { "dress/necklace01" };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE3:
                        itemParts = new string[] { "dress/necklace_qingtianxiaogou" };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE4:
                        itemParts = new string[] { "dress/necklace_HuLu" };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE5:
                        itemParts = new string[] { "dress/weibo" };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE6:
                        itemParts = new string[] { "dress/Bcatweijing_jieri" };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE7:
                        itemParts = new string[] { "dress/Gcatxianglian_jieri" };
                        break;
                }
                break;
            // Nose slot: one item. Its hide list is empty, so it never displaces another item.
            case ItemConstants.PART_MODEL_IDX_NOSEMOUTH:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_NOSEMOUTH_NOSE_MOUTH1:
                        itemParts = new string[] { "dress/nose_red" };
                        break;
                }
                break;
            // Suit slot: 17 indexes. Several matching hide lists also hide base body objects,
            // which the skin pass restores once the suit is removed.
            case ItemConstants.PART_MODEL_IDX_SUIT:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_SUIT_SUIT1:
                        itemParts = new string[] { "dress/boy_xifu01" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT2:
                        itemParts = new string[] { "dress/girl_xifu01" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT3:
                        itemParts = new string[] { "dress/baoguo/girl_lifu01" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT4:
                        itemParts = new string[] { "dress/baoguo/girl_qipao01" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT5:
                        itemParts = new string[] { "dress/Tshirt01" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT6:
                        itemParts = new string[] { "dress/qinglvzhuang" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT7:
                        itemParts = new string[] { "dress/LianShenShaungCengQun" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT8:
                        itemParts = new string[] { "dress/NPC_DouPeng" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT9:
                        itemParts = new string[] { "dress/Gcatyifu_01" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT10:
                        itemParts = new string[] { "dress/nanmaoyifu_04" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT11:
                        itemParts = new string[] { "dress/Bcatyifu_01" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT12:
                        itemParts = new string[] { "dress/Gcatyifu_03" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT13:
                        itemParts = new string[] { "dress/nanmaoyifu_02" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT14:
                        itemParts = new string[] { "dress/nvmaoyifu_03" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT15:
                        itemParts = new string[] { "dress/Bcatyifu_jieri" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT16:
                        itemParts = new string[] { "dress/Gcatyifu_01_jieri" };
                        break;
                    case ItemConstants.PART_SUIT_SUIT17:
                        itemParts = new string[] { "dress/costume" };
                        break;
                }
                break;
            // Foot slot: each shoe item is one object. Its hide list in GetHidePart also hides
            // bodys/feet, which the skin pass had switched on.
            case ItemConstants.PART_MODEL_IDX_FOOT:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_SHOES_SHOES1:    
                        itemParts = new string[] { "dress/shoes_fanbuxie" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES3:
                        itemParts = new string[] { "dress/shoes_xuedixue" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES4:
                        itemParts = new string[] { "dress/shoes_gaogenliangxie" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES5:
                        itemParts = new string[] { "dress/shoes_yuzuixie" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES6:
                        itemParts = new string[] { "dress/shoes_pixie" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES7:
                        itemParts = new string[] { "dress/Gcatxiezi_01" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES8:
                        itemParts = new string[] { "dress/nanmaoxiezi_04" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES9:
                        itemParts = new string[] { "dress/Bcatxiezi_01" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES10:
                        itemParts = new string[] { "dress/Gcatxiezi_03" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES11:
                        itemParts = new string[] { "dress/nanmaoxiezi_02" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES12:
                        itemParts = new string[] { "dress/nvmaoxiezi_03" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES13:
                        itemParts = new string[] { "dress/Bcatxiezi_jieri" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES14:
                        itemParts = new string[] { "dress/Gcatxiezi_jieri" };
                        break;
                    case ItemConstants.PART_SHOES_SHOES15:
                        itemParts = new string[] { "dress/boots" };
                        break;
                }
                break;
            // Mask slot. PART_MIANJU_MIANJU1 shows dress/MianJu.
            case ItemConstants.PART_MODEL_IDX_MIANJU:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_MIANJU_MIANJU1:    
                        itemParts = new string[] { "dress/MianJu" };
                        break;
                    // This index shows nothing; its hide list holds only dress/MianJu, so
                    // equipping it through ChangeItem removes the mask from the configuration and
                    // Generate leaves it switched off.
                    case ItemConstants.PART_MIANJU_SUIT16:
                        itemParts = new string[] { };
                        break;
                }
                break;
            // Tail slot: one item, whose hide list is empty.
            case ItemConstants.PART_MODEL_IDX_TAIL:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_TAIL_TAIL1:
                        itemParts = new string[] { "dress/tail02" };
                        break;
                }
                break;
            // This slot's index cases reuse the suit constant PART_SUIT_SUIT1 as their value.
            case ItemConstants.PART_MODEL_IDX_FANGESHI:
                // Logs the id's index bits at error level on every lookup in this slot, including
                // lookups from ChangeItem and TakeOffItem.
                Debug.LogError("itemId & ItemConstants.PART_MODEL_MASK:" + (itemId & ItemConstants.PART_INDEX_MASK));
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    // dress/back_fly is this slot's only object. Its hide list is empty, so it
                    // coexists with every other item.
                    case ItemConstants.PART_SUIT_SUIT1:
                        itemParts = new string[] { "dress/back_fly" };
                        break;
                }
                break;
            // Lujiao slot: one item, with an empty hide list.
            case ItemConstants.PART_MODEL_IDX_LUJIAO:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_LUJIAO_LUJIAO1:
                        itemParts = new string[] { "dress/lujiao" };
                        break;
                }
                break;
            default:
                break;
        }
        // Never null; the empty array stands for no object to show.
        return itemParts;
    }
    /// <summary>
    /// Returns, for an item id, the object paths that must not show alongside it. ChangeItem
    /// removes these paths from the configuration and PutOnClothes switches the objects off, so
    /// equipping an item drops the items its list names. Some lists also name base body objects:
    /// some suits hide bodys/body and bodys/legs, and all shoes hide bodys/feet. Non-skin kinds and
    /// unknown slots or indexes return the empty array.
    /// </summary>
    public string[] GetHidePart(int itemId)
    {
        string[] hideParts = new string[] { };
        int kind = itemId & ItemConstants.ITEM_KIND_MASK;
        // Same ITEM_KIND_SKIN gate as GetItemPart, so an item without shown paths here also has no
        // hide list.
        if (kind != ItemConstants.ITEM_KIND_SKIN)
        {
            return hideParts;
        }

        // The slot is chosen by the model bits, as in GetItemPart, so both tables agree on which
        // slot an id belongs to.
        switch (itemId&ItemConstants.PART_MODEL_MASK)
        {
            // Each glasses item hides the other four glasses objects and never its own path.
            case ItemConstants.PART_MODEL_IDX_EYEGROUD:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_DRESS_GLASS1:
                        hideParts = new string[] { "dress/YanZhao", "dress/nvmaoyanjing_03", "dress/Bcatyanjing_jieri","dress/Gcatyanjing_jieri" };
                        break;
                    case ItemConstants.PART_DRESS_GLASS2:
                        hideParts = new string[] { "dress/glass01", "dress/nvmaoyanjing_03", "dress/Bcatyanjing_jieri", "dress/Gcatyanjing_jieri" };
                        break;
                    case ItemConstants.PART_DRESS_GLASS3:
                        hideParts = new string[] { "dress/glass01", "dress/YanZhao", "dress/Bcatyanjing_jieri", "dress/Gcatyanjing_jieri" };
                        break;
                    case ItemConstants.PART_DRESS_GLASS4:
                        hideParts = new string[] { "dress/glass01", "dress/YanZhao", "dress/nvmaoyanjing_03", "dress/Gcatyanjing_jieri" };
                        break;
                    case ItemConstants.PART_DRESS_GLASS5:
                        hideParts = new string[] { "dress/glass01", "dress/YanZhao", "dress/nvmaoyanjing_03", "dress/Bcatyanjing_jieri" };
                        break;
                }
                break;
            // Each hat's list names other hats but never that hat's own path. That matters because
            // ChangeItem adds the item's path before it removes the hidden ones, and would
            // otherwise drop the hat it had just added.
            case ItemConstants.PART_MODEL_IDX_HEAD:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    // Example: equipping the PART_HEAD_HAT1 item puts dress/hat01 into the
                    // configuration and removes dress/hat02 and the other hats named here. On the
                    // next Generate, only dress/hat01 is switched on among the hats.
                    case ItemConstants.PART_HEAD_HAT1:
                        hideParts = new string[] { "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05", "dress/hat06", "dress/hat07",
                                                   "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT2:
                        hideParts = new string[] { "dress/hat01", "dress/hat03", "dress/hat04", "dress/hat05", "dress/hat06", "dress/hat07","dress/huangguan", 
                                                   "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT3:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat04", "dress/hat05", "dress/hat06", "dress/hat07",
                                                   "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT4:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat05", "dress/hat06", "dress/hat07",
                                                   "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT5:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat06", "dress/hat07",
                                                   "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT6:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/huangguan", 
                                                   "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT7:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT8:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT9:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT10:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT11:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    // The head slot's own value hides every hat in the list. No part index (the
                    // low 16 bits) can equal it, and GetItemPart shows no part for it.
                    case ItemConstants.PART_MODEL_IDX_HEAD:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT12:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_red", "dress/Hat_TouJie", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT13:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT14:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT15:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT16:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT17:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT18:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT19:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT20:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/Gcatmaozi_01","dress/Gcatmaozi_03",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT21:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/Gcatmaozi_01","dress/Gcatmaozi_03",
                                                   "dress/nanmaotouji_02","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT22:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT23:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT24:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03","dress/calotte"
                        };
                        break;
                    case ItemConstants.PART_HEAD_HAT25:
                        hideParts = new string[] { "dress/hat01", "dress/hat02", "dress/hat03", "dress/hat04", "dress/hat05","dress/hat06",
                                                   "dress/hat07", "dress/huangguan", "dress/leifangmao", "dress/moshumao", "dress/shatanmao", "dress/shayumao",
                                                   "dress/Hat_TouJie", "dress/Hat_red", "dress/Hat_JinGu", "dress/OKbeng","dress/Bcatmaozi_01","dress/Bcatmaozi_jieri",
                                                   "dress/Gcatmaozi_01","dress/Gcatmaozi_03","dress/Gcatmaozi_jieri","dress/nanmaomaozi_03","dress/nanmaotouji_02",
                                                   "dress/nvmaomaozi_03"
                        };
                        break;  
                }
                break;
            // Each necklace item hides the other six neck objects and not its own.
            case ItemConstants.PART_MODEL_IDX_NECK:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_NECG_NECKLACE1:
                        hideParts = new string[] { "dress/necklace01", "dress/weibo", "dress/necklace_qingtianxiaogou",
                                                   "dress/necklace_HuLu","dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri"
                        };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE2:
                        hideParts = new string[] { "dress/weibo", "dress/weijin", "dress/necklace_qingtianxiaogou","dress/necklace_HuLu",
                                                   "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri"
                        };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE3:
                        hideParts = new string[] { "dress/necklace01", "dress/weibo", "dress/weijin", "dress/necklace_HuLu",
                                                   "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri"
                        };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE4:
                        hideParts = new string[] { "dress/necklace01", "dress/weibo", "dress/weijin", "dress/necklace_qingtianxiaogou",
                                                   "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri"
                        };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE5:
                        hideParts = new string[] { "dress/necklace01", "dress/weijin", "dress/necklace_qingtianxiaogou","dress/necklace_HuLu",
                                                   "dress/Bcatweijing_jieri","dress/Gcatxianglian_jieri"
                        };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE6:
                        hideParts = new string[] { "dress/necklace01", "dress/weibo", "dress/weijin", "dress/necklace_qingtianxiaogou",
                                                   "dress/necklace_HuLu","dress/Gcatxianglian_jieri"
                        };
                        break;
                    case ItemConstants.PART_NECG_NECKLACE7:
                        hideParts = new string[] { "dress/necklace01", "dress/weibo", "dress/weijin", "dress/necklace_qingtianxiaogou",
                                                   "dress/necklace_HuLu","dress/Bcatweijing_jieri"
                        };
                        break;

                }
                break;
            // Empty, so the nose item hides nothing and coexists with every other slot.
            case ItemConstants.PART_MODEL_IDX_NOSEMOUTH:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_NOSEMOUTH_NOSE_MOUTH1:
                        hideParts = new string[] { };
                        break;
                }
                break;
            // Each suit's list names the other suit objects but not its own. It also names
            // dress/baoguo/BaoWenQun, which no GetItemPart entry shows.
            case ItemConstants.PART_MODEL_IDX_SUIT:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    // Suits 1, 5, 6, 8 and 13 also hide bodys/body. Suits 2, 7, 9, 10, 14 and 17
                    // hide both bodys/body and bodys/legs. Suits 3, 4, 11, 12, 15 and 16 hide no
                    // body object.
                    case ItemConstants.PART_SUIT_SUIT1:
                        hideParts = new string[] { "bodys/body", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT2:
                        // Hides bodys/legs as well as bodys/body. The skin pass switches both back
                        // on once this suit is no longer in the configuration.
                        hideParts = new string[] { "bodys/body", "bodys/legs", "dress/boy_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume" 
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT3:
                        hideParts = new string[] { "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_qipao01", 
                                                   "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT4:
                        hideParts = new string[] { "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                    "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT5:
                        hideParts = new string[] { "bodys/body", "dress/boy_xifu01", "dress/girl_xifu01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT6:
                        hideParts = new string[] { "bodys/body", "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT7:
                        // Here bodys/legs is at the end of the list instead of the front; the
                        // position does not change the result.
                        hideParts = new string[] { "bodys/body", "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume","bodys/legs"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT8:
                        hideParts = new string[] { "bodys/body", "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT9:
                        hideParts = new string[] { "bodys/body", "bodys/legs", "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT10:
                        hideParts = new string[] { "bodys/body", "bodys/legs", "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT11:
                        hideParts = new string[] { "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT12:
                        hideParts = new string[] { "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT13:
                        hideParts = new string[] { "bodys/body", "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT14:
                        hideParts = new string[] { "bodys/body", "bodys/legs", "dress/boy_xifu01", "dress/girl_xifu01",  "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT15:
                        hideParts = new string[] { "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT16:
                        hideParts = new string[] { "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01",
                                                   "dress/Gcatyifu_03","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03","dress/costume"
                        };
                        break;
                    case ItemConstants.PART_SUIT_SUIT17:
                        hideParts = new string[] { "bodys/body", "bodys/legs", "dress/boy_xifu01", "dress/girl_xifu01", "dress/Tshirt01", "dress/baoguo/girl_lifu01", 
                                                   "dress/baoguo/girl_qipao01", "dress/baoguo/BaoWenQun", "dress/qinglvzhuang", "dress/LianShenShaungCengQun", "dress/NPC_DouPeng", "dress/Bcatyifu_01","dress/Bcatyifu_jieri","dress/Gcatyifu_01","dress/Gcatyifu_03",
                                                   "dress/Gcatyifu_01_jieri","dress/nanmaoyifu_02","dress/nanmaoyifu_04","dress/nvmaoyifu_03"
                        };
                        break;
                }
                break;
            // Each shoe item lists bodys/feet four times, matching the four entries in
            // GetSkinPart, followed by every other shoe object except its own.
            case ItemConstants.PART_MODEL_IDX_FOOT:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_SHOES_SHOES1:    
                        // Repeated names are each looked up and switched off again; ChangeItem
                        // removes the key once and the later Remove calls find nothing.
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES3:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES4:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES5:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES6:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES7:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES8:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES9:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES10:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES11:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES12:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES13:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES14:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03",
                                                   "dress/boots"
                        };
                        break;
                    case ItemConstants.PART_SHOES_SHOES15:
                        hideParts = new string[] { "bodys/feet", "bodys/feet", "bodys/feet", "bodys/feet", "dress/shoes_fanbuxie","dress/shoes_xuedixue","dress/shoes_gaogenliangxie","dress/shoes_yuzuixie","dress/shoes_pixie",
                                                   "dress/Bcatxiezi_01","dress/Bcatxiezi_jieri","dress/Gcatxiezi_01","dress/Gcatxiezi_03","dress/Gcatxiezi_jieri","dress/nanmaoxiezi_02","dress/nanmaoxiezi_04","dress/nvmaoxiezi_03"
                        };
                        break;
                }
                break;
            // PART_MIANJU_MIANJU1 hides nothing; PART_MIANJU_SUIT16 hides only dress/MianJu, which
            // is how equipping it takes the mask off.
            case ItemConstants.PART_MODEL_IDX_MIANJU:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_MIANJU_MIANJU1:    
                        hideParts = new string[] { };
                        break;
                    case ItemConstants.PART_MIANJU_SUIT16:
                        hideParts = new string[] { "dress/MianJu" };
                        break;
                }
                break;
            // Empty; the tail item displaces nothing.
            case ItemConstants.PART_MODEL_IDX_TAIL:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_TAIL_TAIL1:
                        hideParts = new string[] {  };
                        break;
                }
                break;
            // Empty; the back item displaces nothing.
            case ItemConstants.PART_MODEL_IDX_FANGESHI:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_SUIT_SUIT1:
                        hideParts = new string[] {  };
                        break;
                }
                break;
            // Empty; the lujiao item displaces nothing.
            case ItemConstants.PART_MODEL_IDX_LUJIAO:
                switch (itemId & ItemConstants.PART_INDEX_MASK)
                {
                    case ItemConstants.PART_LUJIAO_LUJIAO1:
                        hideParts = new string[] { };
                        break;
                }
                break;
            default:
                break;
        }
        
        // Never null; the empty array means the item hides nothing.
        return hideParts;
    }
    #endregion
    #region CHANGE_ITEM_VIRTUALIZATION
    /// <summary>
    /// Creates the cached CharacterItem for an id only if it is missing, so repeated calls for the
    /// same id keep one shared object.
    /// </summary>
    private void CheckSortedElements(string itemId)
    {
        if (!sortedElements.ContainsKey(itemId))
        {
            sortedElements[itemId] = new CharacterItem(itemId);
        }
    }
    /// <summary>
    /// Equips an item in the configuration only; the scene is updated by the next Generate. The
    /// item's shown paths are mapped to its cached CharacterItem, then every path in its hide list
    /// is removed. Example: with dress/hat01 equipped, equipping the PART_HEAD_HAT3 item adds
    /// dress/hat03 and removes dress/hat01.
    /// </summary>
    public void ChangeItem(GameObject go, string itemId)
    {
        int nId = CommonUtils.ParseInt16(itemId);
        // An empty result leaves the configuration unchanged at this step, but the hide list below
        // still applies.
        string[] itemParts = GetItemPart(nId);
        if (itemParts != null)
        {
            foreach (string itemPart in itemParts)
            {
                // Each part path of one item refers to the same cached CharacterItem.
                CheckSortedElements(itemId);
                // Replaces any item already recorded at this path, so two items that share a path
                // never both stay in the configuration.
                currentConfiguration[itemPart] = sortedElements[itemId];
            }
            
        }
        // Applied after the item's own paths. No hide list contains its item's own path, so the
        // new item survives this step.
        string[] hideParts = GetHidePart(nId);
        
        if (hideParts != null)
        {
            foreach (string hidePart in hideParts)
            {
                // The key ends up absent whether or not it existed, so a base path such as
                // bodys/body in a hide list leaves the map unchanged.
                currentConfiguration[hidePart] = null;
                currentConfiguration.Remove(hidePart);
            }
        }
    }
    /// <summary>
    /// Removes the paths this item shows, whichever item is currently recorded there. Items that
    /// this item's hide list removed earlier do not come back; on the next Generate, the skin pass
    /// switches the removed dress object off and restores any body objects the item hid.
    /// </summary>
    public void TakeOffItem(GameObject go, string itemId)
    {
        int nId = CommonUtils.ParseInt16(itemId);
        string[] itemParts = GetItemPart(nId);
        if (itemParts != null)
        {
            foreach (string itemPart in itemParts)
            {
                // Setting null and then removing leaves the key absent, so Generate never sees a
                // null value.
                currentConfiguration[itemPart] = null;
                currentConfiguration.Remove(itemPart);
            }
        }
    }
    #endregion
    #region CREATION
    /// <summary>
    /// The only way to obtain an instance. It runs the private constructor and PrepareConfig, so
    /// the returned generator has an empty configuration ready for ChangeItem and Generate.
    /// </summary>
    public static CharacterGenerator CreateWithConfig()
    {
        CharacterGenerator generator = new CharacterGenerator();
        // string.Empty creates the empty map, giving a generator with nothing equipped.
        generator.PrepareConfig(string.Empty);
        return generator;
    }
    #endregion
    #region 数据检查
    /// <summary>
    /// Always reports true; no state is examined.
    /// </summary>
    public bool ConfigReady
    {
        get
        {
            return true;
        }
    }
    #endregion
}
