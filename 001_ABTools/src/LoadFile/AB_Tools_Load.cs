/*
 * Loads asset bundles from the Download folder under Application.persistentDataPath, caches each
 * one by file name with a use count, and returns the bundle's main asset. The destroy methods find
 * the cache entry by the GameObject's name, so that name must match the file name given to
 * SyncLoad. An entry is removed once its count reads zero after Clear.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


//AB包加载完毕会有一个AB_Tools_Load对象，用来管理AB包的加载数量和删除问题
namespace AB_Tools.LoadFile
{
    public class AB_Tools_Load
    {
        /// <summary>
        /// 同步加载AB包
        /// </summary>
        public static UnityEngine.Object SyncLoad(string fileName)
        {
            UsedABData mChange = null;
            // A cached bundle is not opened again. Each hit raises UsedIndex by one and returns
            // the same main asset.
            if (mloadObject.ContainsKey(fileName))
            {
                mChange = mloadObject[fileName];
                mChange.UsedIndex++;
                return mChange.mABCtrl.mainAsset;
            }

            persistentDataPath = Application.persistentDataPath + "/Download/" + fileName;
            AssetBundle _abctrl = AssetBundle.LoadFromFile(persistentDataPath);
            // A missing file, or a bundle without a main asset, returns null and caches nothing.
            if (_abctrl != null && _abctrl.mainAsset != null)
            {
                mChange = new UsedABData();
                mChange.mABCtrl = _abctrl;
                mChange.UsedIndex++;

                mloadObject.Add(fileName, mChange);
                return _abctrl.mainAsset;
            }
            return null;
        }


        private static void Destory(string fileName)
        {
            // Unknown names are ignored. The entry goes with its last use, so a later load opens the
            // bundle again.
            if (mloadObject.ContainsKey(fileName))
            {
                UsedABData mChange = mloadObject[fileName];
                mChange.Clear();
                if (mChange.UsedIndex == 0) mloadObject.Remove(fileName);
            }
        }


        public static void Destory(GameObject ctrl)
        {
            // The name is read before destroying, because it is the cache key.
            string fileName = ctrl.name;
            UnityEngine.Object.Destroy(ctrl);
            Resources.UnloadAsset(ctrl);
            ctrl = null;
            Destory(fileName);
        }


        public static void DestroyImmediate(GameObject ctrl)
        {
            string fileName = ctrl.name;
            UnityEngine.Object.DestroyImmediate(ctrl);
            Resources.UnloadAsset(ctrl);
            ctrl = null;
            Destory(fileName);
        }

        private static Dictionary<string, UsedABData> mloadObject = new Dictionary<string, UsedABData>();
        private static string persistentDataPath = "";
    }
}
