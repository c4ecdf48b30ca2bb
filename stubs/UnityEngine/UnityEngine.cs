// A plain stand-in for the Unity engine, which is a host program that can't run here.
// It holds only the members that the game code, the example and the tests call, so that the
// game code compiles and runs against it as against the engine's assembly. Nothing is drawn.
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// The mark that Destroy leaves; the engine would free the object instead.
        /// </summary>
        public bool destroyed { get; private set; }

        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
        }
    }

    public class GameObject : Object
    {
        List<Component> components = new List<Component>();

        public bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform
        {
            get { return GetComponent<Transform>(); }
        }

        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        Transform parentTransform;
        List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Follows a '/' path of child names, inactive children included. An empty name, as in
        /// "dress/", matches no child.
        /// </summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string childName in path.Split('/'))
            {
                current = current.children.Find(child => childName != "" && child.gameObject.name == childName);
                if (current == null)
                {
                    return null;
                }
            }
            return current;
        }
    }

    public class Renderer : Component
    {
        Material[] sharedMaterials = new Material[1];
        Material instance;

        public Material sharedMaterial
        {
            get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
            set { sharedMaterials = new Material[] { value }; }
        }

        /// <summary>
        /// Reading gives this renderer its own copy of its shared material, once; assigning a
        /// material makes it the shared one, to be copied on the next read.
        /// </summary>
        public Material material
        {
            get
            {
                if (instance != sharedMaterial)
                {
                    instance = new Material(sharedMaterial);
                    sharedMaterials[0] = instance;
                }
                return instance;
            }
            set { sharedMaterial = value; }
        }

        public Material[] materials
        {
            get { return (Material[])sharedMaterials.Clone(); }
            set { sharedMaterials = (Material[])value.Clone(); }
        }
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh;
        public Transform[] bones = new Transform[0];
    }

    public class Material : Object
    {
        public Texture mainTexture;

        /// <summary>
        /// The engine compiles the shader source; the stand-in keeps none of it.
        /// </summary>
        public Material(string contents)
        {
        }

        public Material(Material source)
        {
            name = source.name + " (Instance)";
            mainTexture = source.mainTexture;
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        byte[] data;

        public Texture2D(int width, int height)
        {
        }

        /// <summary>
        /// Keeps the file's bytes; nothing is decoded.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            this.data = data;
            return this.data.Length > 0;
        }
    }

    public class Mesh : Object
    {
        public int subMeshCount;

        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            subMeshCount = mergeSubMeshes ? 1 : combine.Length;
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh;
        public int subMeshIndex;
    }

    public static class Time
    {
        static Stopwatch clock = Stopwatch.StartNew();

        public static float realtimeSinceStartup
        {
            get { return (float)clock.Elapsed.TotalSeconds; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
