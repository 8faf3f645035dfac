// Stand-in for Unity's AssetBundle: a bundle "x.unity3d" is a FOLDER of that name holding its assets as files
// (prefab placeholders, text, .png, .wav). Asset names match with or without extension, case-insensitively.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> loaded = new Dictionary<string, AssetBundle>();

        readonly string folder;
        readonly string[] files;   // ordinal order of their paths inside the folder
        readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        AssetBundle(string folder)
        {
            this.folder = folder;
            files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
            Array.Sort(files, StringComparer.Ordinal);
            name = Path.GetFileName(folder);
        }

        /// <summary>Opens a folder bundle; null (with the engine's error) when it is not there or already open.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            string full = path == null ? null : Path.GetFullPath(path).TrimEnd('/', '\\');
            if (full == null || !Directory.Exists(full))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            if (loaded.ContainsKey(full))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            AssetBundle bundle = new AssetBundle(full);
            loaded[full] = bundle;
            return bundle;
        }

        /// <summary>The bundle's only asset, or its first in ordinal order of file names.</summary>
        public Object mainAsset
        {
            get { return files.Length == 0 || destroyed ? null : Get(files[0]); }
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        public Object LoadAsset(string name, Type type)
        {
            if (destroyed || string.IsNullOrEmpty(name)) return null;
            string wanted = name.Replace('\\', '/');
            wanted = wanted.Substring(wanted.LastIndexOf('/') + 1);
            foreach (string f in files)
            {
                string file = Path.GetFileName(f);
                if (!string.Equals(file, wanted, StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals(Path.GetFileNameWithoutExtension(f), wanted, StringComparison.OrdinalIgnoreCase)) continue;
                if (type.IsAssignableFrom(AssetFiles.AssetType(f))) return Get(f);
            }
            return null;
        }

        Object Get(string file) { return Resources.Cached(assets, file); }

        /// <summary>Unloads the bundle; with true the assets loaded from it are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (destroyed) return;
            if (unloadAllLoadedObjects)
                foreach (Object asset in assets.Values)
                    if (asset) asset.DestroyNow();
            assets.Clear();
            loaded.Remove(folder);
            destroyed = true;
        }

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (AssetBundle b in new List<AssetBundle>(loaded.Values)) b.Unload(unloadAllObjects);
        }
    }
}
