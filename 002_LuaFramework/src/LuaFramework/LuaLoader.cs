using System;
using System.IO;
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// Becomes the global LuaFileUtils instance. With beZip set, Lua files are read from the
    /// bundles added here.
    /// </summary>
    public class LuaLoader : LuaFileUtils
    {
        public LuaLoader()
        {
            LuaFileUtils.instance = this;
            beZip = true;
        }

        /// <summary>
        /// 添加打入AssetBundle包中的Lua文件
        /// </summary>
        /// <param name="bundleName"></param>
        public void AddBundle(string bundleName)
        {
            // Looked up by lowercased name under Util.DataPath (a bundle file, or a folder bundle). A
            // missing bundle or failed load is skipped without notice.
            string bundlePath = Util.DataPath + bundleName.ToLower();
            if (File.Exists(bundlePath) || Directory.Exists(bundlePath))
            {
                var bundle = AssetBundle.LoadFromFile(bundlePath);
                if (bundle != null)
                {
                    // For example, "lua/lua_math.unity3d" is registered as "lua_math".
                    bundleName = bundleName.Replace("lua/", string.Empty);
                    bundleName = bundleName.Replace(".unity3d", string.Empty);
                    AddSearchBundle(bundleName.ToLower(), bundle);
                }
            }
        }

        /// <summary>
        /// 查找Lua文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override byte[] ReadFile(string fileName)
        {
            return base.ReadFile(fileName);
        }
    }
}
