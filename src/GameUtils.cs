using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class GameUtils
{
    /// <summary>
    /// The object at a '/' path of child names under root, or null.
    /// </summary>
    public static GameObject FindGameObject(GameObject root, string path)
    {
        Transform child = root.transform.Find(path);
        return child == null ? null : child.gameObject;
    }

    /// <summary>
    /// Adds every active object below parent, not parent itself, and does not descend into
    /// inactive ones.
    /// </summary>
    public static void GetGameObjectActiveParts(Transform parent, ref List<Transform> parts)
    {
        for (int index = 0; index < parent.childCount; index++)
        {
            Transform child = parent.GetChild(index);
            if (child.gameObject.active)
            {
                parts.Add(child);
                GetGameObjectActiveParts(child, ref parts);
            }
        }
    }

    /// <summary>
    /// The path of a png id's texture in the shipped resource folder.
    /// </summary>
    public static string GetResPathById(string id)
    {
        return Path.Combine(System.AppContext.BaseDirectory, "data", "res", id + ".png");
    }

    /// <summary>
    /// The resource that Store has already loaded for the id, else null.
    /// </summary>
    public static T GetResById<T>(string id) where T : Object
    {
        return Store.i.GetLoadedRes<T>(GetResPathById(id));
    }
}
