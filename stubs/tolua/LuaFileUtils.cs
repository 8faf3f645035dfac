// Stands in for tolua's LuaFileUtils: finds the bytes of a Lua file, in registered asset bundles when
// beZip is set (LuaLoader), otherwise in the data root's "lua/" folder on disk.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        public static LuaFileUtils instance;

        public static LuaFileUtils Instance
        {
            get
            {
                if (instance == null) instance = new LuaFileUtils();
                return instance;
            }
        }

        public bool beZip = false;
        protected Dictionary<string, AssetBundle> zipMap = new Dictionary<string, AssetBundle>();

        public void AddSearchBundle(string name, AssetBundle bundle)
        {
            zipMap[name] = bundle;
        }

        /// <summary>
        /// The file of a module name ("a.b.c", "a/b/c" or "a/b/c.lua"); null when it is nowhere.
        /// In bundles, "a/b/c" is asset "c.lua" (or "c.lua.bytes", "c.bytes") of bundle "lua_a_b", and a
        /// root file "c" lives in bundle "lua".
        /// </summary>
        public virtual byte[] ReadFile(string fileName)
        {
            string name = fileName.Replace('\\', '/');
            if (name.EndsWith(".lua")) name = name.Substring(0, name.Length - 4);
            name = name.Replace('.', '/');
            if (beZip) return ReadZipFile(name);
            string path = Path.Combine(Application.dataPath, "lua", name + ".lua");
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        byte[] ReadZipFile(string name)
        {
            int pos = name.LastIndexOf('/');
            string bundleName = pos > 0 ? "lua_" + name.Substring(0, pos).Replace('/', '_') : "lua";
            string asset = pos > 0 ? name.Substring(pos + 1) : name;
            AssetBundle bundle;
            if (!zipMap.TryGetValue(bundleName.ToLower(), out bundle) || bundle == null) return null;
            foreach (string candidate in new[] { asset + ".lua", asset + ".lua.bytes", asset + ".bytes" })
            {
                TextAsset text = bundle.LoadAsset(candidate) as TextAsset;
                if (text != null) return text.bytes;
            }
            return null;
        }
    }
}
