/// <summary>
/// Bit layout of item ids (hex strings parsed to int): the kind bits, the part model (slot) bits
/// and the part index (piece) bits, with the slot and piece values that CharacterGenerator uses.
/// </summary>
public class ItemConstants
{
    /// <summary>
    /// Top nibble of an id; the cast is unchecked because 0xF0000000 is above int.MaxValue, so the
    /// constant is stored as a negative int while its bits stay the same for masking.
    /// </summary>
    public const int ITEM_KIND_MASK = unchecked((int)0xF0000000);
    /// <summary>
    /// An id is a skin item when id &amp; ITEM_KIND_MASK equals this value; for example 0x10110002
    /// &amp; 0xF0000000 gives 0x10000000.
    /// </summary>
    public const int ITEM_KIND_SKIN = 0x10000000;
    /// <summary>
    /// Keeps the kind bits together with the slot bits, so an id of another kind never masks to a
    /// PART_MODEL_IDX value: 0x20110001 masks to 0x20110000, not PART_MODEL_IDX_HEAD.
    /// </summary>
    public const int PART_MODEL_MASK = unchecked((int)0xFFFF0000);
    /// <summary>
    /// The low 16 bits give the piece within a slot: 0x10110002 &amp; 0x0000FFFF is 2, which
    /// matches PART_HEAD_HAT2.
    /// </summary>
    public const int PART_INDEX_MASK = 0x0000FFFF;

    /// <summary>
    /// Slot values already carry the skin kind bits, so they compare directly against id &amp;
    /// PART_MODEL_MASK; 0x10110002 masks to 0x10110000, which is PART_MODEL_IDX_HEAD.
    /// PART_MODEL_IDX_EYE also differs in its second nibble, yet its kind nibble is still 1.
    /// </summary>
    public const int PART_MODEL_IDX_EYEGROUD = 0x10100000;
    public const int PART_MODEL_IDX_HEAD = 0x10110000;
    public const int PART_MODEL_IDX_NECK = 0x10120000;
    public const int PART_MODEL_IDX_NOSEMOUTH = 0x10130000;
    public const int PART_MODEL_IDX_SUIT = 0x10140000;
    public const int PART_MODEL_IDX_FOOT = 0x10150000;
    public const int PART_MODEL_IDX_MIANJU = 0x10160000;
    public const int PART_MODEL_IDX_TAIL = 0x10170000;
    public const int PART_MODEL_IDX_FANGESHI = 0x10180000;
    public const int PART_MODEL_IDX_LUJIAO = 0x10190000;
    public const int PART_MODEL_IDX_EYE = 0x11200000;

    /// <summary>
    /// Piece numbers start again at 1 in every slot, so equal values in different groups name
    /// different pieces, and a piece value only means something together with its slot.
    /// </summary>
    public const int PART_DRESS_GLASS1 = 1;
    public const int PART_DRESS_GLASS2 = 2;
    public const int PART_DRESS_GLASS3 = 3;
    public const int PART_DRESS_GLASS4 = 4;
    public const int PART_DRESS_GLASS5 = 5;

    public const int PART_HEAD_HAT1 = 1;
    public const int PART_HEAD_HAT2 = 2;
    public const int PART_HEAD_HAT3 = 3;
    public const int PART_HEAD_HAT4 = 4;
    public const int PART_HEAD_HAT5 = 5;
    public const int PART_HEAD_HAT6 = 6;
    public const int PART_HEAD_HAT7 = 7;
    public const int PART_HEAD_HAT8 = 8;
    public const int PART_HEAD_HAT9 = 9;
    public const int PART_HEAD_HAT10 = 10;
    public const int PART_HEAD_HAT11 = 11;
    public const int PART_HEAD_HAT12 = 12;
    public const int PART_HEAD_HAT13 = 13;
    public const int PART_HEAD_HAT14 = 14;
    public const int PART_HEAD_HAT15 = 15;
    public const int PART_HEAD_HAT16 = 16;
    public const int PART_HEAD_HAT17 = 17;
    public const int PART_HEAD_HAT18 = 18;
    public const int PART_HEAD_HAT19 = 19;
    public const int PART_HEAD_HAT20 = 20;
    public const int PART_HEAD_HAT21 = 21;
    public const int PART_HEAD_HAT22 = 22;
    public const int PART_HEAD_HAT23 = 23;
    public const int PART_HEAD_HAT24 = 24;
    public const int PART_HEAD_HAT25 = 25;

    public const int PART_NECG_NECKLACE1 = 1;
    public const int PART_NECG_NECKLACE2 = 2;
    public const int PART_NECG_NECKLACE3 = 3;
    public const int PART_NECG_NECKLACE4 = 4;
    public const int PART_NECG_NECKLACE5 = 5;
    public const int PART_NECG_NECKLACE6 = 6;
    public const int PART_NECG_NECKLACE7 = 7;

    public const int PART_NOSEMOUTH_NOSE_MOUTH1 = 1;

    public const int PART_SUIT_SUIT1 = 1;
    public const int PART_SUIT_SUIT2 = 2;
    public const int PART_SUIT_SUIT3 = 3;
    public const int PART_SUIT_SUIT4 = 4;
    public const int PART_SUIT_SUIT5 = 5;
    public const int PART_SUIT_SUIT6 = 6;
    public const int PART_SUIT_SUIT7 = 7;
    public const int PART_SUIT_SUIT8 = 8;
    public const int PART_SUIT_SUIT9 = 9;
    public const int PART_SUIT_SUIT10 = 10;
    public const int PART_SUIT_SUIT11 = 11;
    public const int PART_SUIT_SUIT12 = 12;
    public const int PART_SUIT_SUIT13 = 13;
    public const int PART_SUIT_SUIT14 = 14;
    public const int PART_SUIT_SUIT15 = 15;
    public const int PART_SUIT_SUIT16 = 16;
    public const int PART_SUIT_SUIT17 = 17;

    public const int PART_SHOES_SHOES1 = 1;
    public const int PART_SHOES_SHOES3 = 3;
    public const int PART_SHOES_SHOES4 = 4;
    public const int PART_SHOES_SHOES5 = 5;
    public const int PART_SHOES_SHOES6 = 6;
    public const int PART_SHOES_SHOES7 = 7;
    public const int PART_SHOES_SHOES8 = 8;
    public const int PART_SHOES_SHOES9 = 9;
    public const int PART_SHOES_SHOES10 = 10;
    public const int PART_SHOES_SHOES11 = 11;
    public const int PART_SHOES_SHOES12 = 12;
    public const int PART_SHOES_SHOES13 = 13;
    public const int PART_SHOES_SHOES14 = 14;
    public const int PART_SHOES_SHOES15 = 15;

    /// <summary>
    /// Piece 16 of the PART_MODEL_IDX_MIANJU slot, compared against id &amp; PART_INDEX_MASK like
    /// every other piece value.
    /// </summary>
    public const int PART_MIANJU_MIANJU1 = 1;
    public const int PART_MIANJU_SUIT16 = 16;

    public const int PART_TAIL_TAIL1 = 1;

    public const int PART_LUJIAO_LUJIAO1 = 1;
}
