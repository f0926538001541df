// Stand-in for the Unity engine (UnityEngine.AssetBundle, UnityEngine.Resources): assets read from
// folders. A bundle is a folder of named files; Resources reads Settings.ResourcesPath. A text or bytes
// file loads as a TextAsset; any other file as a blank placeholder of the requested type, by default a
// GameObject prefab. Not the engine.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public partial class AssetBundle : Object
    {
        private readonly string mFolder;
        private readonly Dictionary<string, Object> mLoaded = new Dictionary<string, Object>();
        private bool mUnloaded;

        private AssetBundle(string folder)
        {
            mFolder = folder;
            name = Path.GetFileName(folder.TrimEnd('/', '\\'));
        }

        internal static AssetBundle FromFolder(string folder)
        {
            return Directory.Exists(folder) ? new AssetBundle(folder) : null;
        }

        /// <summary>The file named like the bundle folder (before its extension), else the first file by name.</summary>
        public Object mainAsset
        {
            get
            {
                string main = name.Split('.')[0];
                string file = AssetFiles.Find(mFolder, main);
                if (file == null)
                {
                    string[] files = AssetFiles.List(mFolder);
                    if (files.Length == 0)
                    {
                        return null;
                    }
                    file = files[0];
                }
                return LoadFile(file, typeof(Object));
            }
        }

        public bool Contains(string name)
        {
            return AssetFiles.Find(mFolder, name) != null;
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, typeof(Object));
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name, typeof(T)) as T;
        }

        /// <summary>Null when the folder holds no file of that name (with or without extension).</summary>
        public Object LoadAsset(string name, Type type)
        {
            string file = AssetFiles.Find(mFolder, name);
            // Any matching file gives an object of the requested type, whatever it holds; Unity
            // gives null when the asset is of another type.
            return file == null ? null : LoadFile(file, type);
        }

        public Object[] LoadAllAssets()
        {
            List<Object> all = new List<Object>();
            foreach (string file in AssetFiles.List(mFolder))
            {
                all.Add(LoadFile(file, typeof(Object)));
            }
            return all.ToArray();
        }

        /// <summary>Unload(true) also destroys what was loaded; Unload(false) keeps it usable.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object o in mLoaded.Values)
                {
                    DestroyNow(o);
                }
            }
            mLoaded.Clear();
            mUnloaded = true;
        }

        private Object LoadFile(string file, Type type)
        {
            if (mUnloaded)
            {
                return null;
            }
            string key = file + "|" + type.FullName;
            Object o;
            if (!mLoaded.TryGetValue(key, out o))
            {
                o = AssetFiles.Load(file, type);
                mLoaded[key] = o;
            }
            return o;
        }
    }

    public sealed partial class Resources
    {
        private static readonly Dictionary<string, Object> sLoaded = new Dictionary<string, Object>();

        /// <summary>Loads "dir/name" (no extension needed) from the Resources folder; null when absent.</summary>
        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            // Also matches a name given with its extension; Unity expects the name without its
            // extension.
            string file = AssetFiles.Find(Settings.ResourcesPath, path);
            if (file == null)
            {
                return null;
            }
            string key = file + "|" + systemTypeInstance.FullName;
            Object o;
            if (!sLoaded.TryGetValue(key, out o) || o == null)
            {
                o = AssetFiles.Load(file, systemTypeInstance);
                sLoaded[key] = o;
            }
            return o;
        }

        /// <summary>Already done: nothing is held that could be freed.</summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }

        internal static void ClearCache()
        {
            sLoaded.Clear();
        }
    }

    /// <summary>Finding and loading asset files in a folder.</summary>
    internal static class AssetFiles
    {
        private static readonly string[] TextExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".tsv", ".lua", ".html", ".htm", ".yaml", ".fnt" };

        internal static string[] List(string folder)
        {
            string[] files = Directory.GetFiles(folder);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        /// <summary>The file "dir/name" under the folder, matched with or without its extension, ignoring case.</summary>
        internal static string Find(string folder, string name)
        {
            string dir = Path.Combine(folder, Path.GetDirectoryName(name) ?? string.Empty);
            string file = Path.GetFileName(name);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            foreach (string candidate in List(dir))
            {
                string n = Path.GetFileName(candidate);
                if (string.Equals(n, file, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(Path.GetFileNameWithoutExtension(n), file, StringComparison.OrdinalIgnoreCase))
                {
                    return candidate;
                }
            }
            return null;
        }

        internal static Object Load(string file, Type type)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            string name = Path.GetFileNameWithoutExtension(file);
            if (type == typeof(Object) || type == null)
            {
                type = TypeFor(ext);
            }
            if (type == typeof(TextAsset))
            {
                return new TextAsset(File.ReadAllBytes(file)) { name = name };
            }
            if (type == typeof(GameObject))
            {
                return PrefabFile.Fill(GameObject.CreatePrefab(name), file);
            }
            if (typeof(Component).IsAssignableFrom(type))
            {
                return GameObject.CreatePrefab(name).AddComponent(type);
            }
            // Only a blank instance of the type: image, audio and other file contents are never
            // read, unlike Unity.
            Object o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }

        private static Type TypeFor(string ext)
        {
            if (Array.IndexOf(TextExtensions, ext) >= 0)
            {
                return typeof(TextAsset);
            }
            switch (ext)
            {
                case ".png":
                case ".jpg":
                case ".tga":
                case ".psd":
                    return typeof(Texture2D);
                case ".mat":
                    return typeof(Material);
                case ".shader":
                    return typeof(Shader);
                case ".anim":
                    return typeof(AnimationClip);
                case ".wav":
                case ".mp3":
                case ".ogg":
                    return typeof(AudioClip);
                default:
                    return typeof(GameObject);
            }
        }
    }
}
