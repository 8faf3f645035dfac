/*
 * Loads asset bundles from files under Util.DataPath and caches them in a static dictionary keyed
 * by full path, shared by every ResourceManager. Before a bundle is loaded, LoadBund loads each
 * path that Util.YiLaiDic lists for it, so those are in memory first. Clear unloads and forgets
 * every cached bundle except those on the keep list, which initialize seeds with a fixed set and
 * InitDontUnloadBundle extends.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework {
    public class ResourceManager : MonoBehaviour {
        /// <summary>
        /// Full paths kept loaded by Clear, matched by exact string against the uri keys of
        /// theBundleDic: lower case, as LoadBundle keys them.
        /// </summary>
        static List<string> DontUnloadBundle = new List<string>();
        /// <summary>
        /// A null value is loaded again by LoadBund on the next request for that path and is
        /// dropped by Clear.
        /// </summary>
        static Dictionary<string, AssetBundle> theBundleDic = new Dictionary<string,AssetBundle>();

        /// <summary>
        /// Seeds the keep list before calling func, so a Clear run from func already spares those
        /// bundles.
        /// </summary>
        public void initialize(Action func){
            InItDontUnloadBundle();
            if(func != null)func();
        }

        void InItDontUnloadBundle()
        {
            // The Contains checks keep the list free of duplicates when initialize runs more than
            // once.
            if (!DontUnloadBundle.Contains(Util.DataPath + "fonts.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "fonts.unity3d");
            }
            if (!DontUnloadBundle.Contains(Util.DataPath + "loading.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "loading.unity3d");
            }
            if (!DontUnloadBundle.Contains(Util.DataPath + "loadingscenes.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "loadingscenes.unity3d");
            }
            if (!DontUnloadBundle.Contains(Util.DataPath + "popup.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "popup.unity3d");
            }
            if (!DontUnloadBundle.Contains(Util.DataPath + "startloading.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "startloading.unity3d");
            }
            if (!DontUnloadBundle.Contains(Util.DataPath + "confirmationbox.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "confirmationbox.unity3d");
            }
            if (!DontUnloadBundle.Contains(Util.DataPath + "publicatlas.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "publicatlas.unity3d");
            }
            if (!DontUnloadBundle.Contains(Util.DataPath + "headuiatlas.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "headuiatlas.unity3d");
            }
            if (!DontUnloadBundle.Contains(Util.DataPath + "cardatlas.unity3d"))
            {
                DontUnloadBundle.Add(Util.DataPath + "cardatlas.unity3d");
            }
        }

        public void InitDontUnloadBundle(string theBundleNamePath)
        {
            // Strips ".unity3d" and appends it again, so "popup" and "popup.unity3d" both become
            // Util.DataPath + "popup.unity3d".
            theBundleNamePath=theBundleNamePath.Replace(".unity3d",string.Empty);
            string theBundleNameP=Util.DataPath + theBundleNamePath + ".unity3d";
            if (!DontUnloadBundle.Contains(theBundleNameP))
            {
                DontUnloadBundle.Add(theBundleNameP);
            }
        }

        public AssetBundle LoadBundle(string name) {
            // Lower-cases only the name, so "Shop" maps to Util.DataPath + "shop.unity3d" while
            // Util.DataPath keeps its case.
            string uri = Util.DataPath + name.ToLower() + ".unity3d";
            return LoadBund(uri);
        }

        public AssetBundle LoadBund(string uri)
        {
            if (uri.CompareTo(string.Empty) == 0)
            {
                Debug.LogWarning("AssetBundle路径为空");
                return null;
            }

            // Each dependency path first gets a key, then is loaded only while its value is null,
            // so a dependency already in memory is reused.
            if (Util.YiLaiDic != null&&Util.YiLaiDic.ContainsKey(uri)) {
                List<string> theList=Util.YiLaiDic[uri];
                for (int i = 0; i < theList.Count; ++i )
                {
                    if (!theBundleDic.ContainsKey(theList[i]))
                    {
                        theBundleDic.Add(theList[i],null);
                    }
                    if (theBundleDic[theList[i]] == null)
                    {
                        AssetBundle v = AssetBundle.LoadFromFile(theList[i]);
                        theBundleDic[theList[i]] = v;
                    }
                }
            }

            // Same add-then-load step for the requested bundle; the result is whatever the
            // dictionary holds, which may be null.
            if (!theBundleDic.ContainsKey(uri))
            {
                theBundleDic.Add(uri, null);
            }
            if (theBundleDic[uri] == null)
            {
                AssetBundle v = AssetBundle.LoadFromFile(uri);
                theBundleDic[uri] = v;
            }
            return theBundleDic[uri];
        }

        /// <summary>
        /// Works in two passes. The first walks a copy of the keys, since values change inside the
        /// loop, and unloads each non-null bundle not on the keep list with Unload(true), which
        /// also destroys objects loaded from it. The second removes those keys and any that already
        /// held null. Kept bundles stay cached.
        /// </summary>
        public void Clear()
        {
            List<string> theList=new List<string>();
            List<string> l = new List<string>(theBundleDic.Keys);
            for (int i = 0; i < l.Count; ++i)
            {
                if (theBundleDic[l[i]] != null)
                {
                    if (!DontUnloadBundle.Contains(l[i]))
                    {
                        theBundleDic[l[i]].Unload(true);
                        theBundleDic[l[i]] = null;
                        theList.Add(l[i]);
                    }
                }else
                {
                    theList.Add(l[i]);
                }
            }
            for (int i = 0; i < theList.Count; ++i)
            {
                if (theBundleDic.ContainsKey(theList[i]))
                {
                    theBundleDic.Remove(theList[i]);
                }
            }
        }

        void OnDestroy()
        {
            Debug.Log("~ResourceManager was destroy!");
        }
    }
}
