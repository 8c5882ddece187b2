// Stand-in for UnityEngine.Resources: data files are read from Engine.AssetRoot, art is a blank placeholder unless the host set a prefab at its path.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly string[] dataExtensions = { ".csv", ".json", ".txt", ".bytes" };

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type type)
        {
            GameObject prefab;
            if (Engine.assets.TryGetValue(path, out prefab))
                return prefab;
            if (type.IsAssignableFrom(typeof(TextAsset)) && Engine.AssetRoot != null)
                foreach (string extension in dataExtensions)
                {
                    string file = Path.Combine(Engine.AssetRoot, path + extension);
                    if (File.Exists(file))
                        return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
                }
            if (type == typeof(TextAsset))
                return null;
            // Where Unity's Resources.Load gives null for a path with no asset, this stub builds a
            // blank object of the asked type, named after the path.
            Object placeholder = type == typeof(Object) || type == typeof(GameObject)
                ? new GameObject(Path.GetFileName(path), true)
                : (Object)Activator.CreateInstance(type);
            placeholder.name = Path.GetFileName(path);
            return placeholder;
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] _bytes;

        public TextAsset(byte[] bytes)
        {
            _bytes = bytes;
        }

        public string text
        {
            get { return new StreamReader(new MemoryStream(_bytes)).ReadToEnd(); }
        }
    }
}
