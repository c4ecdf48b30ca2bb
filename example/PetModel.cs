using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds a pet model as the engine would load it from its prefab: a root with a
/// SkinnedMeshRenderer and a DogSkin, and below it a part at each path, with a one-submesh mesh,
/// its own material and the root as its bone. Folders on the way are plain objects.
/// </summary>
public class PetModel
{
    public const string BODY = "11300000";
    public const string EYE = "11200000";

    /// <summary>
    /// A BorderCollie with every part that its skin tables name for the body and eye part ids.
    /// </summary>
    public static GameObject BuildBorderCollie(CharacterGenerator generator, int type)
    {
        List<string> paths = new List<string>();
        foreach (string partId in new string[] { BODY, EYE })
        {
            int nId = CommonUtils.ParseInt16(partId);
            paths.AddRange(generator.GetSkinPart(nId, type));
            paths.AddRange(generator.GetSkinHidenPart(nId, type));
        }
        return Build("BorderCollie", type, paths);
    }

    public static GameObject Build(string typeStr, int type, IEnumerable<string> paths)
    {
        GameObject root = new GameObject(typeStr);
        root.AddComponent<SkinnedMeshRenderer>();
        DogSkin skin = root.AddComponent<DogSkin>();
        skin.partIds = new string[] { BODY, EYE };
        skin.typeStr = typeStr;
        skin.type = type;
        skin.skinMat = NewMaterial("skin");
        skin.eyeMat = NewMaterial("eye");
        foreach (string path in paths)
        {
            Transform part = root.transform;
            foreach (string partName in path.Split('/'))
            {
                Transform child = part.Find(partName);
                if (child == null)
                {
                    child = new GameObject(partName).transform;
                    child.parent = part;
                }
                part = child;
            }
            if (part.GetComponent<SkinnedMeshRenderer>() == null)
            {
                SkinnedMeshRenderer renderer = part.gameObject.AddComponent<SkinnedMeshRenderer>();
                renderer.sharedMesh = new Mesh();
                renderer.sharedMesh.subMeshCount = 1;
                renderer.sharedMaterial = NewMaterial(part.gameObject.name);
                renderer.bones = new Transform[] { root.transform };
            }
        }
        return root;
    }

    static Material NewMaterial(string name)
    {
        Material material = new Material(string.Empty);
        material.name = name;
        return material;
    }
}
