using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Bundle loading and memory clean-up, through the ResourceManager on "GameManager".
    /// </summary>
    public static partial class Util {
        /// <summary>
        /// Bundle full path -> full paths of the bundles it depends on; null when there are none.
        /// </summary>
        public static Dictionary<string, List<string>> YiLaiDic;

        /// <summary>
        /// Loads a bundle by its full path, its dependencies first, through the shared bundle cache.
        /// </summary>
        public static AssetBundle LoadBund(string uri) {
            return GameObject.Find("GameManager").GetComponent<ResourceManager>().LoadBund(uri);
        }

        public static void ClearMemory() {
            GC.Collect();
        }
    }
}
