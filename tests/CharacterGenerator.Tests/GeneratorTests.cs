/*
 * Drives CharacterGenerator against pet roots built by PetModel and then checks which child
 * objects are active and which materials and textures they hold. Items are recorded by ChangeItem,
 * TakeOffItem and PrepareConfig, and only Generate applies them to the model, so every test
 * records first and generates after. Other tests cover ResetSkinTextuers for each kind of species,
 * the mesh merge in PostGenerate, and GC freeing material instances. Each test builds its own
 * generator and root, so no test reads state another test left behind.
 */
using UnityEngine;
using Xunit;

// Store and ItemMgr are shared singletons, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GeneratorTests
{
    /// <summary>
    /// Finds a descendant of root by a slash-separated path such as "dress/hat01".
    /// </summary>
    static GameObject Part(GameObject root, string path)
    {
        return GameUtils.FindGameObject(root, path);
    }

    [Fact]
    public void ChangeItemKeepsOnePieceASlotAndTakeOffItemAndPrepareConfigRemoveItems()
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        GameObject root = PetModel.BuildBorderCollie(generator, 0);
        // The second hat shares slot 0x10110000 with the first, so it replaces it, leaving one
        // piece per slot.
        generator.ChangeItem(root, "10110001");
        generator.ChangeItem(root, "10110002");
        generator.ChangeItem(root, "10120002");
        // The necklace is taken off before any Generate, so it is never shown at all.
        generator.TakeOffItem(root, "10120002");
        generator.Generate(root);

        Assert.True(Part(root, "dress/hat02").active);
        Assert.False(Part(root, "dress/hat01").active);
        // A replaced piece is hidden and also has its texture cleared.
        Assert.Null(Part(root, "dress/hat01").renderer.sharedMaterial.mainTexture);
        Assert.False(Part(root, "dress/necklace01").active);

        // PrepareConfig replaces the recorded items, so the following Generate leaves the earlier
        // hat off.
        generator.PrepareConfig(string.Empty);
        generator.Generate(root);
        Assert.False(Part(root, "dress/hat02").active);
    }

    [Fact]
    public void GenerateShowsTexturedItemsHidesWhatTheyCoverAndLoadsEachTextureOnce()
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        GameObject root = PetModel.BuildBorderCollie(generator, 0);
        generator.ChangeItem(root, "10140002");
        // Head piece 0x63 (99) has no part entry, so Generate must pass over it without failing
        // while still applying the suit.
        generator.ChangeItem(root, "10110063");
        generator.Generate(root);

        GameObject suit = Part(root, "dress/girl_xifu01");
        Texture texture = suit.renderer.sharedMaterial.mainTexture;
        Assert.True(suit.active);
        Assert.Equal("girl_xifu01", texture.name);
        // The suit hides the body and legs it covers but leaves the feet shown.
        Assert.False(Part(root, "bodys/body").active);
        Assert.False(Part(root, "bodys/legs").active);
        Assert.True(Part(root, "bodys/feet").active);

        // A second Generate must reuse the texture already loaded (Assert.Same) and keep the
        // covered parts hidden.
        generator.Generate(root);
        Assert.Same(texture, suit.renderer.sharedMaterial.mainTexture);
        Assert.False(Part(root, "bodys/body").active);
    }

    [Fact]
    public void GenerateSkipsPartsTheModelLacks()
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        // The model has only the hat01 child, so the suit item points at parts that do not exist;
        // Generate must skip them and still texture the hat.
        GameObject root = PetModel.Build("BorderCollie", 0, new string[] { "dress/hat01" });
        generator.ChangeItem(root, "10110001");
        generator.ChangeItem(root, "10140001");
        generator.Generate(root);

        Assert.True(Part(root, "dress/hat01").active);
        Assert.Equal("hat01", Part(root, "dress/hat01").renderer.sharedMaterial.mainTexture.name);
    }

    [Fact]
    public void StoreReportsAMissingFileAndNeverCallsBack()
    {
        bool called = false;
        // The id has no file, so the callback must not have run by the time the call returns, and
        // the direct lookup gives null.
        Store.i.GetRes<Texture>(GameUtils.GetResPathById("missing"), (path, obj, param) => called = true, null);

        Assert.False(called);
        Assert.Null(GameUtils.GetResById<Texture>("missing"));
    }

    [Fact]
    public void ResetSkinTextuersGivesABorderCollieItsTypesHeadAndEyeAndHidesTheRest()
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        GameObject root = PetModel.BuildBorderCollie(generator, 7);
        DogSkin skin = root.GetComponent<DogSkin>();
        // Both objects are switched on first, so the assertions below show that ResetSkinTextuers
        // turns off what type 7 does not use.
        Part(root, "dress/hat01").active = true;
        Part(root, "bodys/head_black").active = true;
        // For type 7 the body part maoyou1 and the eye eye_zheer receive the shared skin and eye
        // materials, while other heads, eyes and dress items are hidden.
        generator.ResetSkinTextuers(root);

        Assert.Same(skin.skinMat, Part(root, "bodys/maoyou1").renderer.sharedMaterial);
        Assert.True(Part(root, "bodys/maoyou1").active);
        Assert.Same(skin.eyeMat, Part(root, "bodys/eye_zheer").renderer.sharedMaterial);
        Assert.False(Part(root, "bodys/head_h").active);
        Assert.False(Part(root, "bodys/head_black").active);
        Assert.False(Part(root, "bodys/eye_black").active);
        Assert.False(Part(root, "dress/hat01").active);
    }

    [Fact]
    public void ResetSkinTextuersUsesTheDogTables()
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        // A "Dog" root takes its parts from the dog tables keyed by PerType rather than from the
        // BorderCollie tables.
        GameObject root = PetModel.Build("Dog", PerType.PERTYPE_DOG_GREEN,
            new string[] { "skin/head_h", "skin/head_h1", "skin/tail01", "skin/eyeball_L", "dress/tail02" });
        DogSkin skin = root.GetComponent<DogSkin>();
        generator.ResetSkinTextuers(root);

        Assert.Same(skin.skinMat, Part(root, "skin/head_h1").renderer.sharedMaterial);
        Assert.Same(skin.eyeMat, Part(root, "skin/eyeball_L").renderer.sharedMaterial);
        Assert.False(Part(root, "skin/head_h").active);
        Assert.False(Part(root, "dress/tail02").active);
        Assert.True(Part(root, "skin/tail01").active);
    }

    [Fact]
    public void ResetSkinTextuersGivesAFixedPathSpeciesItsOneObject()
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        GameObject root = PetModel.Build("Bear", 0, new string[] { "Bip01/Bip01 Pelvis" });
        // Restricting partIds to the body shows that a fixed-path species applies the skin to its
        // one object, here the pelvis bone.
        root.GetComponent<DogSkin>().partIds = new string[] { PetModel.BODY };
        GameObject pelvis = Part(root, "Bip01/Bip01 Pelvis");
        // Starting the pelvis inactive checks that the reset switches it on as well as assigning
        // the material.
        pelvis.active = false;
        generator.ResetSkinTextuers(root);

        Assert.Same(root.GetComponent<DogSkin>().skinMat, pelvis.renderer.sharedMaterial);
        Assert.True(pelvis.active);
    }

    [Fact]
    public void PostGenerateMergesTheShownPartsIntoTheRootAndSwitchesThemOff()
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        GameObject root = PetModel.BuildBorderCollie(generator, 0);
        SkinnedMeshRenderer hatRenderer = Part(root, "dress/hat01").GetComponent<SkinnedMeshRenderer>();
        // Two submeshes with two materials on the hat make the merge carry over one material per
        // submesh instead of one per renderer.
        hatRenderer.sharedMesh.subMeshCount = 2;
        hatRenderer.materials = new Material[] { hatRenderer.sharedMaterial, new Material(hatRenderer.sharedMaterial) };
        generator.ChangeItem(root, "10110001");
        generator.Generate(root);
        Material hat = Part(root, "dress/hat01").renderer.sharedMaterial;
        generator.PostGenerate(root);

        SkinnedMeshRenderer merged = root.GetComponent<SkinnedMeshRenderer>();
        // The merged mesh must have one material for each submesh, and its bone count is checked
        // as well.
        Assert.Equal(13, merged.sharedMesh.subMeshCount);
        Assert.Equal(merged.sharedMesh.subMeshCount, merged.materials.Length);
        Assert.Equal(12, merged.bones.Length);
        Assert.Contains(hat, merged.materials);
        // Hidden parts such as the second hat must not reach the merged renderer, and the merged
        // source parts end up switched off.
        Assert.DoesNotContain(Part(root, "dress/hat02").renderer.sharedMaterial, merged.materials);
        Assert.False(Part(root, "dress/hat01").active);
        Assert.False(Part(root, "bodys/body").active);
    }

    [Fact]
    public void GCDestroysTheMaterialInstancesOfAFixedPathSpecies()
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        GameObject root = PetModel.Build("Mouse", 0, new string[] { "polySurface520" });
        DogSkin skin = root.GetComponent<DogSkin>();
        generator.ResetSkinTextuers(root);
        // GC must destroy the material instance placed on the part while leaving the shared
        // skinMat alone.
        generator.GC(skin);

        Assert.True(Part(root, "polySurface520").renderer.sharedMaterial.destroyed);
        Assert.False(skin.skinMat.destroyed);
    }
}
