using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds a BorderCollie model, puts on each item id given on the
/// command line (hex strings), generates and merges the model, then releases its material
/// instances.
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        CharacterGenerator generator = CharacterGenerator.CreateWithConfig();
        GameObject root = PetModel.BuildBorderCollie(generator, 0);
        foreach (string itemId in args)
        {
            generator.ChangeItem(root, itemId);
        }

        generator.Generate(root);
        List<Transform> shown = new List<Transform>();
        GameUtils.GetGameObjectActiveParts(root.transform, ref shown);
        foreach (Transform part in shown)
        {
            Renderer renderer = part.GetComponent<Renderer>();
            if (renderer != null)
            {
                Texture texture = renderer.sharedMaterial.mainTexture;
                System.Console.WriteLine(part.gameObject.name + ": material " + renderer.sharedMaterial.name
                    + ", texture " + (texture == null ? "none" : texture.name));
            }
        }

        generator.PostGenerate(root);
        SkinnedMeshRenderer merged = root.GetComponent<SkinnedMeshRenderer>();
        System.Console.WriteLine("merged: " + merged.sharedMesh.subMeshCount + " submeshes, "
            + merged.materials.Length + " materials, " + merged.bones.Length + " bones");
        generator.GC(root.GetComponent<DogSkin>());
    }
}
