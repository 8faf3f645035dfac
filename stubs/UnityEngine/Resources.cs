// Stand-in for Unity's Resources: loads <data root>/Resources/<path>.<ext> (extension ignored in the lookup),
// turning each file into its asset (prefab placeholder, text, texture, audio clip). Loaded assets are cached.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            // Only the one Resources folder at the data root is searched here, whereas Unity
            // merges the contents of every Resources folder in the project.
            string folder = Application.dataPath + "/Resources";
            string dir = Path.GetDirectoryName(path.Replace('\\', '/'));
            string dirPath = AssetFiles.ResolveDirectory(folder, dir);
            if (dirPath == null) return null;
            string file = Path.GetFileName(path);
            foreach (string f in AssetFiles.Sorted(Directory.GetFiles(dirPath)))
            {
                if (!string.Equals(Path.GetFileNameWithoutExtension(f), file, StringComparison.OrdinalIgnoreCase)) continue;
                if (!systemTypeInstance.IsAssignableFrom(AssetFiles.AssetType(f))) continue;
                return Cached(cache, f);
            }
            return null;
        }

        internal static Object Cached(Dictionary<string, Object> store, string file)
        {
            Object asset;
            if (store.TryGetValue(file, out asset) && asset) return asset;
            asset = AssetFiles.Read(file);
            store[file] = asset;
            return asset;
        }

        /// <summary>Unity refuses GameObjects and components here; other assets are dropped from memory.</summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            if (assetToUnload is GameObject || assetToUnload is Component)
            {
                Debug.LogError("UnloadAsset may only be used on individual assets and can not be used on GameObject's / Components or AssetBundles");
                return;
            }
            foreach (KeyValuePair<string, Object> kv in new List<KeyValuePair<string, Object>>(cache))
                if (kv.Value == (object)assetToUnload) cache.Remove(kv.Key);
        }

        /// <summary>Every asset of the type in a Resources folder, in ordinal order of file names.</summary>
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            List<Object> all = new List<Object>();
            string dirPath = AssetFiles.ResolveDirectory(Application.dataPath + "/Resources", path);
            if (dirPath == null) return all.ToArray();
            // Only files directly inside the folder are taken here, while Unity's LoadAll on a
            // folder also returns assets in its subfolders.
            foreach (string f in AssetFiles.Sorted(Directory.GetFiles(dirPath)))
                if (systemTypeInstance.IsAssignableFrom(AssetFiles.AssetType(f))) all.Add(Cached(cache, f));
            return all.ToArray();
        }

        internal static void Reset() { cache.Clear(); }
    }

    /// <summary>Turns a file of the data root into an asset by its extension.</summary>
    internal static class AssetFiles
    {
        internal static Type AssetType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".prefab": return typeof(GameObject);
                case ".png": case ".jpg": case ".jpeg": return typeof(Texture2D);
                case ".wav": return typeof(AudioClip);
                // Any other extension loads as a TextAsset in this stub, whereas Unity makes
                // TextAssets only from text-type files such as .txt, .json or .bytes.
                default: return typeof(TextAsset);
            }
        }

        internal static Object Read(string file)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            Type t = AssetType(file);
            Object asset;
            if (t == typeof(GameObject)) asset = Prefab.Load(file);
            else if (t == typeof(Texture2D)) asset = Texture2D.FromBytes(File.ReadAllBytes(file), name);
            else if (t == typeof(AudioClip)) asset = AudioClip.FromWav(File.ReadAllBytes(file), name);
            else asset = new TextAsset(File.ReadAllBytes(file));
            asset.name = name;
            return asset;
        }

        internal static string[] Sorted(string[] files)
        {
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        /// <summary>The folder under root for a relative path, matching each part case-insensitively; null if none.</summary>
        internal static string ResolveDirectory(string root, string relative)
        {
            if (!Directory.Exists(root)) return null;
            string current = root;
            if (string.IsNullOrEmpty(relative)) return current;
            foreach (string part in relative.Replace('\\', '/').Split('/'))
            {
                if (part.Length == 0) continue;
                string next = Path.Combine(current, part);
                if (!Directory.Exists(next))
                {
                    next = null;
                    foreach (string d in Directory.GetDirectories(current))
                        if (string.Equals(Path.GetFileName(d), part, StringComparison.OrdinalIgnoreCase)) { next = d; break; }
                    if (next == null) return null;
                }
                current = next;
            }
            return current;
        }
    }
}
