// Stand-in for UnityEngine.Resources and the asset types. There is no asset database: a path gives a
// blank placeholder asset, made once and kept. A prefab is a placeholder GameObject named after the
// path (holding the components the host registered for it, and any component asked for); a sprite,
// texture, sound or mesh is blank. LoadAll gives the names the host registered for a folder, else one.
// Texture2D's ReadPixels/Apply stand in for the renderer: nothing is rendered, so the pixels read from
// the screen stay blank.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        static readonly Dictionary<string, Object> blanks = new Dictionary<string, Object>();
        static readonly Dictionary<string, KeyValuePair<string, Type[]>> prefabSpecs = new Dictionary<string, KeyValuePair<string, Type[]>>();
        static readonly Dictionary<string, string[]> folderNames = new Dictionary<string, string[]>();

        internal static void Clear()
        {
            prefabs.Clear();
            blanks.Clear();
            prefabSpecs.Clear();
            folderNames.Clear();
        }

        internal static void RegisterPrefab(string path, string tag, Type[] components)
        {
            prefabSpecs[path] = new KeyValuePair<string, Type[]>(tag, components);
        }

        internal static void RegisterNames(string folder, string[] names) { folderNames[folder] = names; }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            var type = systemTypeInstance;
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                var prefab = Prefab(path);
                if (type == typeof(Object) || type == typeof(GameObject)) return prefab;
                return prefab.GetComponent(type);
            }
            var key = path + "|" + type.FullName;
            Object blank;
            if (!blanks.TryGetValue(key, out blank)) blanks[key] = blank = Blank(type, Path.GetFileName(path));
            return blank;
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string[] names;
            if (!folderNames.TryGetValue(path, out names)) return new[] { Load(path, systemTypeInstance) };
            return names.Select(n => Load(path + "/" + n, systemTypeInstance)).ToArray();
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            return LoadAll(path, typeof(T)).Cast<T>().ToArray();
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation { progress = 1 };
        }

        static GameObject Prefab(string path)
        {
            GameObject prefab;
            if (prefabs.TryGetValue(path, out prefab)) return prefab;
            prefabs[path] = prefab = new GameObject(Path.GetFileName(path), true, true);
            KeyValuePair<string, Type[]> spec;
            if (prefabSpecs.TryGetValue(path, out spec))
            {
                if (spec.Key != null) prefab.tag = spec.Key;
                foreach (var type in spec.Value) prefab.AddComponent(type);
            }
            return prefab;
        }

        internal static Object Blank(Type type, string name)
        {
            var blank = (Object)Activator.CreateInstance(type, true);
            blank.name = name;
            return blank;
        }
    }

    public class Texture : Object
    {
        public int width { get; set; } = 100;
        public int height { get; set; } = 100;
    }

    public class Texture2D : Texture
    {
        public Texture2D() { }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        // A blank texture: every pixel is clear.
        public Color GetPixel(int x, int y) { return Color.clear; }

        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }

        // Takes the size of a PNG image; the pixels stay blank.
        internal static Texture2D FromImage(byte[] bytes)
        {
            var texture = new Texture2D();
            if (bytes != null && bytes.Length >= 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
            {
                texture.width = bytes[16] << 24 | bytes[17] << 16 | bytes[18] << 8 | bytes[19];
                texture.height = bytes[20] << 24 | bytes[21] << 16 | bytes[22] << 8 | bytes[23];
            }
            return texture;
        }
    }

    public class Sprite : Object
    {
        Texture2D textureValue;
        Rect rectValue = new Rect(0, 0, 100, 100);

        public Rect rect { get { return rectValue; } }

        public Texture2D texture
        {
            get { return textureValue ?? (textureValue = new Texture2D((int)rectValue.width, (int)rectValue.height) { name = name }); }
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { textureValue = texture, rectValue = rect, name = texture == null ? "" : texture.name };
        }
    }

    public class AudioClip : Object
    {
        // A blank sound lasts one second.
        public float length { get { return 1f; } }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];

        // A blank plane of 10 x 10 units on the ground (y = 0), as Unity's plane primitive.
        internal static Mesh Blank()
        {
            return new Mesh
            {
                name = "Plane",
                vertices = new[] { new Vector3(-5, 0, -5), new Vector3(5, 0, -5), new Vector3(-5, 0, 5), new Vector3(5, 0, 5) },
            };
        }
    }
}
