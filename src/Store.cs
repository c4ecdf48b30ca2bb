using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads resources from the shipped resource folder and keeps each one for later look-ups.
/// </summary>
public class Store
{
    public static readonly Store i = new Store();

    Dictionary<string, Object> loaded = new Dictionary<string, Object>();

    /// <summary>
    /// Loads the texture file at path, keeps it, and calls callback(path, texture, param). A
    /// missing file is reported and callback is not called.
    /// </summary>
    public void GetRes<T>(string path, System.Action<string, object, object> callback, object param) where T : Object
    {
        if (!File.Exists(path))
        {
            Debug.LogError("Store: no resource at " + path);
            return;
        }
        Texture2D texture = new Texture2D(2, 2);
        texture.name = Path.GetFileNameWithoutExtension(path);
        texture.LoadImage(File.ReadAllBytes(path));
        loaded[path] = texture;
        callback(path, texture as T, param);
    }

    /// <summary>
    /// The resource already loaded from path, else null.
    /// </summary>
    public T GetLoadedRes<T>(string path) where T : Object
    {
        Object res;
        loaded.TryGetValue(path, out res);
        return res as T;
    }
}
