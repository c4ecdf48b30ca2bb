/*
 * Checks the lookup tables behind CharacterGenerator, which map a hex item id, or a body or eye id
 * plus a pet type, to arrays of child paths to show or hide. Ids are parsed with
 * CommonUtils.ParseInt16, so "10110001" becomes 0x10110001, which splits into slot 0x10110000 and
 * piece 1. GetPartStr picks the table by species name, and the other lookups are checked against
 * the values it returns.
 */
using Xunit;

public class LookupTests
{
    /// <summary>
    /// xUnit makes a new class instance for every test, so each test gets a fresh generator from
    /// this initializer.
    /// </summary>
    CharacterGenerator generator = CharacterGenerator.CreateWithConfig();

    [Fact]
    public void GetItemPartMapsSlotAndPieceAndNothingElse()
    {
        Assert.Equal(new string[] { "dress/hat01" }, generator.GetItemPart(CommonUtils.ParseInt16("10110001")));
        Assert.Equal(new string[] { "dress/baoguo/girl_lifu01" }, generator.GetItemPart(CommonUtils.ParseInt16("10140003")));
        // Slot 0x10180000 is PART_MODEL_IDX_FANGESHI, whose piece 1 is a single back part.
        Assert.Equal(new string[] { "dress/back_fly" }, generator.GetItemPart(CommonUtils.ParseInt16("10180001")));
        // Piece 0x10 (16) of the mask slot has no part of its own, yet GetHidePart below still
        // returns a path for it.
        Assert.Empty(generator.GetItemPart(CommonUtils.ParseInt16("10160010")));
        Assert.Empty(generator.GetItemPart(CommonUtils.ParseInt16("10110063")));
        // Kind bits 0x20000000 are not ITEM_KIND_SKIN, so the same slot and piece give no parts.
        Assert.Empty(generator.GetItemPart(CommonUtils.ParseInt16("20110001")));
    }

    [Fact]
    public void GetHidePartHidesTheSlotsOtherPiecesAndWhatTheItemCovers()
    {
        string[] hat = generator.GetHidePart(CommonUtils.ParseInt16("10110001"));
        Assert.Contains("dress/hat02", hat);
        // An item hides the other pieces of its own slot but never itself.
        Assert.DoesNotContain("dress/hat01", hat);
        Assert.Contains("bodys/feet", generator.GetHidePart(CommonUtils.ParseInt16("10150001")));
        Assert.Equal(new string[] { "dress/MianJu" }, generator.GetHidePart(CommonUtils.ParseInt16("10160010")));
        Assert.Empty(generator.GetHidePart(CommonUtils.ParseInt16("20110002")));
    }

    [Fact]
    public void BorderCollieSkinTablesFollowTheType()
    {
        // BODY and EYE are hex id strings too, parsed like item ids.
        int body = CommonUtils.ParseInt16(PetModel.BODY);
        int eye = CommonUtils.ParseInt16(PetModel.EYE);
        Assert.Equal(new string[] { "bodys/eye_buou" }, generator.GetSkinPart(eye, 3));
        Assert.Contains("bodys/head_riduan", generator.GetSkinPart(body, 12));
        Assert.Contains("bodys/weiba_duan", generator.GetSkinPart(body, 12));
        // An item id has no skin entry, so skin lookups give an empty array rather than null.
        Assert.Empty(generator.GetSkinPart(CommonUtils.ParseInt16("10110001"), 0));

        // For type 3 the hidden list holds the other types' heads and eyes and the dress items,
        // but not type 3's own parts.
        string[] hidden = generator.GetSkinHidenPart(body, 3);
        Assert.Contains("bodys/head_black", hidden);
        Assert.Contains("bodys/eye_black", hidden);
        Assert.DoesNotContain("bodys/head_buou", hidden);
        Assert.DoesNotContain("bodys/eye_buou", hidden);
        Assert.Contains("dress/hat01", hidden);
        // The eye id hides nothing; the body's list already covers the eyes of other types.
        Assert.Empty(generator.GetSkinHidenPart(eye, 3));
    }

    [Fact]
    public void DogSkinTablesFollowThePetType()
    {
        int body = CommonUtils.ParseInt16(PetModel.BODY);
        Assert.Contains("skin/head_h", generator.GetDogSkinPart(body, PerType.PERTYPE_DOG_SPOOKY));
        Assert.Contains("skin/head_h1", generator.GetDogSkinPart(body, PerType.PERTYPE_DOG_ATTACK));
        Assert.Equal(new string[] { "skin/eyeball_L", "skin/eyeball_R" },
            generator.GetDogSkinPart(CommonUtils.ParseInt16(PetModel.EYE), PerType.PERTYPE_DOG_GREEN));
        Assert.Contains("skin/head_h1", generator.GetDogSkinHidenPart(body, PerType.PERTYPE_DOG_AQ_RED));
        Assert.Contains("skin/head_h", generator.GetDogSkinHidenPart(body, PerType.PERTYPE_DOG_GREEN));
    }

    [Fact]
    public void GetPartStrChoosesBySpecies()
    {
        int body = CommonUtils.ParseInt16(PetModel.BODY);
        Assert.Equal(generator.GetDogSkinPart(body, PerType.PERTYPE_DOG_BROWN), generator.GetPartStr("Dog", body, PerType.PERTYPE_DOG_BROWN));
        Assert.Equal(generator.GetSkinPart(body, 5), generator.GetPartStr("BorderCollie", body, 5));
        Assert.Equal(new string[] { "scorpion" }, generator.GetPartStr("Scorpion", body, 0));
        // A species with no table gives null rather than an empty array, unlike the id lookups
        // above.
        Assert.Null(generator.GetPartStr("Cat", body, 0));
    }
}
