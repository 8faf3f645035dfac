/*
 * Loads textures, audio clips, models, prefabs, JSON/XML text and config bytes out of .unity3d
 * asset bundles. Textures, audio and models are kept in static caches keyed by bundle path + "_" +
 * asset name. The public texture, audio and model loaders try a path under
 * LuaFramework.Util.DataPath first, then the bare bundle name, then GlobalResourceLoad. Textures
 * and audio are cached as Instantiate copies so their bundle can be unloaded at once. Model
 * bundles stay open in theLoadModelBundle because the cached prefabs are the bundle's own assets.
 * Clear releases all of this, and small parse and distance helpers sit alongside.
 */
using UnityEngine;
using System.Collections.Generic;

public class MyGlobel : MonoBehaviour {

    //系统所有缓存的Texture对象池
    private static Dictionary<string, Texture> theLoadedTextures = new Dictionary<string, Texture>();

    //系统所有的音效对象池
    private static Dictionary<string, AudioClip> theLoadedAudioClips = new Dictionary<string, AudioClip>();

    //系统所有的模型对象池
    private static Dictionary<string, GameObject> theLoadedModelClips = new Dictionary<string, GameObject>();

    /// <summary>
    /// Model bundles loaded by LoadModelPath are kept here for reuse and unloaded by Clear.
    /// </summary>
    private static Dictionary<string, AssetBundle> theLoadModelBundle = new Dictionary<string, AssetBundle>();

    //清除所有的纹理与音效
    public static void Clear()
    {
        //清除纹理
        theLoadedTextures.Clear();

        //清除音效
        theLoadedAudioClips.Clear();

        // Model entries point at assets inside the bundles unloaded just below, so they have to be
        // dropped together with those bundles.
        theLoadedModelClips.Clear();

        foreach (string a in theLoadModelBundle.Keys)
        {
            if (theLoadModelBundle[a] != null)
            {
                // Unload(true) also destroys the assets loaded from each bundle, so any model
                // prefab handed out earlier can no longer be used after Clear.
                theLoadModelBundle[a].Unload(true);
            }
        }
        theLoadModelBundle.Clear();

        LuaFramework.Util.Clear();
        GlobalResourceLoad.Clear();
    }

    //转换String到Int
    public static int ParseToInt(string str)
    {
        // str must not be null, since Trim is called on it; blank or whitespace-only input returns
        // 0 without a warning.
        int value = 0;

        if (str.Trim().Length < 1)
        {
            return value;
        }

        // int.TryParse with default styles accepts surrounding whitespace and a sign, so " -12 "
        // gives -12. Text such as "12a", or an out-of-range value like "3000000000", fails and
        // returns 0 after the warning, the same result as for "0".
        if (int.TryParse(str, out value))
        {
            return value;
        }
        else
        {
            Debug.LogWarning("string数据" + str + "转换int失败，返回默认值0");

            return 0;
        }
    }

    public static long ParseToLong(string str)
    {
        // Same rules as ParseToInt, for long: null input throws on Trim, blank input gives 0
        // silently, and unparsable text logs a warning and gives 0.
        long value = 0;

        if (str.Trim().Length < 1)
        {
            return value;
        }

        if (long.TryParse(str, out value))
        {
            return value;
        }
        else
        {
            Debug.LogWarning("string数据" + str + "转换long失败，返回默认值0");

            return 0;
        }
    }

    //转换String到Float
    public static float ParseToFloat(string str)
    {
        // Parsing as double and then narrowing means a value beyond float range, such as "1e300",
        // becomes infinity instead of failing. double.TryParse here follows the current culture's
        // number format.
        double value = 0f;

        if (str.Trim().Length < 1)
        {
            return (float)value;
        }

        if (double.TryParse(str, out value))
        {
            return (float)value;
        }
        else
        {
            // Unlike the int and long parsers, a failure here is logged with Debug.Log, not as a
            // warning.
            Debug.Log("string数据" + str + "转换float失败，返回默认值0");

            return 0.0f;
        }
    }

    public static List<Texture> LoadTextureList(string bundName, List<string> textureNames)
    {
        // First attempt is the full file path, e.g. bundName "ui" gives DataPath + TexturesPath +
        // "ui.unity3d".
        string theBundPath = LuaFramework.Util.DataPath + LuaFramework.AppConst.TexturesPath + bundName + ".unity3d";

        List<Texture> theList = LoadTextureListPath(theBundPath, textureNames);

        // Any non-empty list counts as success. If only 2 of 3 requested textures exist in the
        // bundle, the 2-element list is returned and the later fallbacks are not tried.
        if (theList != null && theList.Count > 0)
        {
            return theList;
        }

        // Second attempt passes the bare bundle name as the path; its cache keys differ from the
        // first attempt's because every key starts with the path.
        theList = LoadTextureListPath(bundName, textureNames);
        if (theList != null && theList.Count > 0)
        {
            return theList;
        }

        // Null here means the bundle at the bare name did not load, as opposed to an empty list.
        if (theList == null)
            theList = new List<Texture>();

        // Last fallback loads each texture through GlobalResourceLoad from TexturesPath + bundName
        // + "/" + name and skips misses, so the result can be shorter than textureNames, or empty.
        for (int i = 0; i < textureNames.Count; i++)
        {
            Texture theT = GlobalResourceLoad.ResLoadTexture(LuaFramework.AppConst.TexturesPath + bundName + "/" + textureNames[i]);
            if (theT != null)
            {
                theList.Add(theT);
            }
        }
        return theList;
    }

    //加载一个Bundle里面的多张贴图 文件类型为.unity3d
    private static List<Texture> LoadTextureListPath(string bundPath, List<string> textureNames)
    {
        // Opened lazily on the first cache miss and shared by the remaining names, so a fully
        // cached request never touches the bundle.
        AssetBundle theBund = null;

        List<Texture> theList = new List<Texture>();

        //先看资源是否已经被加载到系统池
        for (int i = 0; i < textureNames.Count; i++)
        {
            // Unity's == treats a destroyed Texture as null, so a cached entry whose object was
            // destroyed is loaded again.
            if (theLoadedTextures.ContainsKey(bundPath + "_" + textureNames[i]) == false || theLoadedTextures[bundPath + "_" + textureNames[i]] == null)
            {
                //设备端资源
                if (theBund == null)
                {
                    theBund = LuaFramework.Util.LoadBund(bundPath);
                    if (theBund == null)
                    {
                        Debug.LogError("要加载的资源包不存在:" + bundPath);
                        // Returning null discards the textures already gathered from the cache,
                        // and the caller moves on to its next fallback.
                        return null;
                    }
                }
                    if (theBund != null)
                    {
                        Texture theTexture = theBund.LoadAsset(textureNames[i]) as Texture;

                        if (theTexture != null)
                        {
                            // The copy survives the Unload(true) at the end, which destroys the
                            // original asset; it is the copy that gets cached and returned.
                            theTexture = (Texture)Instantiate(theTexture);
                            theList.Add(theTexture);

                            if (!theLoadedTextures.ContainsKey(bundPath + "_" + textureNames[i]))
                            {
                                theLoadedTextures.Add(bundPath + "_" + textureNames[i], theTexture);
                            }
                            else
                            {
                                theLoadedTextures[bundPath + "_" + textureNames[i]] = theTexture;
                            }
                        }
                        else
                        {
                            // A name missing from the bundle is logged and skipped, so the list
                            // holds only found textures, in request order.
                            Debug.LogError("图片资源包：" + bundPath);
                            Debug.LogError("图片不存在：" + textureNames[i]);
                        }
                    }
            }
            else
            {
                theList.Add(theLoadedTextures[bundPath + "_" + textureNames[i]]);
            }
        }

        if (theBund != null)
        {
            // Unload(true) destroys the bundle's own loaded assets, which is why only Instantiate
            // copies are kept.
            theBund.Unload(true);
        }

        return theList;
    }

    //加载一个Bundle里面的贴图 文件类型为.unity3d
    public static Texture LoadTexture(string bundName, string textureName)
    {
        string theBundPath = LuaFramework.Util.DataPath + LuaFramework.AppConst.TexturesPath + bundName + ".unity3d";

        Texture theTexture = null;

        // Same three-step chain as LoadTextureList for one texture: the DataPath path, then the
        // bare bundName, then GlobalResourceLoad.ResLoadTexture, stopping at the first non-null
        // result.
        theTexture = LoadTexturePath(theBundPath, textureName);

        if (theTexture != null)

            return theTexture;

        theTexture = LoadTexturePath(bundName, textureName);

        if (theTexture != null)
            return theTexture;

        // A texture found by this fallback is not stored in theLoadedTextures.
        theTexture = GlobalResourceLoad.ResLoadTexture(LuaFramework.AppConst.TexturesPath + bundName + "/" + textureName);

        return theTexture;

    }


    private static Texture LoadTexturePath(string bundPath, string textureNames)
    {
        //先看资源是否已经被加载到系统池
        if (theLoadedTextures.ContainsKey(bundPath + "_" + textureNames) == false || theLoadedTextures[bundPath + "_" + textureNames] == null)
        {

            AssetBundle theBund = LuaFramework.Util.LoadBund(bundPath);
            if (theBund == null)
            {
                Debug.LogError("要加载的资源包不存在:" + bundPath);
                return null;
            }
            Texture theTexture = theBund.LoadAsset(textureNames) as Texture;

            if (theTexture != null)
            {
                // Copied before the Unload(true) below so that the cached texture outlives the
                // bundle.
                theTexture = (Texture)Instantiate(theTexture);
                if (!theLoadedTextures.ContainsKey(bundPath + "_" + textureNames))
                {
                    theLoadedTextures.Add(bundPath + "_" + textureNames, theTexture);
                }
                else
                {
                    theLoadedTextures[bundPath + "_" + textureNames] = theTexture;
                }
            }
            else
            {

                Debug.LogError("图片资源包：" + bundPath);
                Debug.LogError("图片不存在：" + textureNames);
            }
            // Also reached when the asset was missing, in which case null is returned after
            // logging.
            theBund.Unload(true);
            return theTexture;
        }
        else
        {

            // A hit returns the same Texture object to every caller, so a change made through one
            // reference shows in all of them.
            return theLoadedTextures[bundPath + "_" + textureNames];
        }
    }

    //加载一个Bundle里面的声音 文件类型为.unity3d
    public static AudioClip LoadAudio(string bundName, string AudioName)
    {
        string theBundPath = LuaFramework.Util.DataPath + LuaFramework.AppConst.AudiosPath + bundName + ".unity3d";

        AudioClip theAudioClip = null;

        // Same fallback order as LoadTexture: the DataPath + AudiosPath path, then the bare name,
        // then GlobalResourceLoad.ResLoadAudioClip, whose result is not cached.
        theAudioClip = LoadAudioPath(theBundPath, AudioName);

        if (theAudioClip != null)
            return theAudioClip;

        theAudioClip = LoadAudioPath(bundName, AudioName);

        if (theAudioClip != null)
            return theAudioClip;

        theAudioClip = GlobalResourceLoad.ResLoadAudioClip(LuaFramework.AppConst.AudiosPath + bundName + "/" + AudioName);

        return theAudioClip;
    }

    //加载一个Bundle里面的声音 文件类型为.unity3d
    private static AudioClip LoadAudioPath(string bundPath, string AudioName)
    {
        //先看资源是否已经被加载到系统池
        if (theLoadedAudioClips.ContainsKey(bundPath + "_" + AudioName) == false || theLoadedAudioClips[bundPath + "_" + AudioName] == null)
        {


            // The miss path mirrors LoadTexturePath: open the bundle, copy the clip with
            // Instantiate, cache the copy under bundPath + "_" + AudioName, then Unload(true).
            AssetBundle theBund = LuaFramework.Util.LoadBund(bundPath);
            if (theBund == null)
            {
                Debug.LogError("要加载的资源包不存在:" + bundPath);
                return null;
            }
            AudioClip theAudioClip = theBund.LoadAsset(AudioName) as AudioClip;

            if (theAudioClip != null)
            {
                theAudioClip = (AudioClip)Instantiate(theAudioClip);
                if (!theLoadedAudioClips.ContainsKey(bundPath + "_" + AudioName))
                {
                    theLoadedAudioClips.Add(bundPath + "_" + AudioName, theAudioClip);
                }
                else
                {
                    theLoadedAudioClips[bundPath + "_" + AudioName] = theAudioClip;
                }
            }
            else
            {
                Debug.LogError("音效资源包：" + bundPath);
                Debug.LogError("音效不存在：" + AudioName);
            }

            theBund.Unload(true);
            return theAudioClip;
        }
        else
        {
            return theLoadedAudioClips[bundPath + "_" + AudioName];
        }
    }

    //加载一个Bundle里面的场景模型 文件类型为.unity3d
    public static GameObject LoadScenesModel(string bundName, string ModelName)
    {
        // Prefixes the scene-model subfolder, so ("town", "House") makes LoadModel look for
        // DataPath + ModelsPath + ScenesModelsPath + "/town.unity3d".
        bundName = LuaFramework.AppConst.ScenesModelsPath + "/" + bundName;
        return LoadModel(bundName, ModelName);
    }

    //加载一个Bundle里面的Fbx模型 文件类型为.unity3d
    public static GameObject LoadFbxModel(string bundName, string ModelName)
    {
        // Same as LoadScenesModel, but with FbxModelsPath as the prefix.
        bundName = LuaFramework.AppConst.FbxModelsPath + "/" + bundName;
        return LoadModel(bundName, ModelName);
    }

    //加载一个Bundle里面的模型 文件类型为.unity3d
    private static GameObject LoadModel(string bundName, string ModelName)
    {
        string theBundPath = LuaFramework.Util.DataPath + LuaFramework.AppConst.ModelsPath + bundName + ".unity3d";

        GameObject theObj = null;

        // Results from either bundle attempt are the cached prefab asset itself, not an instance;
        // a caller that needs a scene object must instantiate it, unlike with the fallback below.
        theObj = LoadModelPath(theBundPath, ModelName);

        if (theObj != null)
            return theObj;

        theObj = LoadModelPath(bundName, ModelName);

        if (theObj != null)
            return theObj;

        // The fallback drops the last segment of bundName. "A/B/hero" splits to ["A","B","hero"],
        // the loop adds "A/" and then "B" to give "A/B", and the path becomes ModelsPath + "A/B/"
        // + ModelName. Without any "/", urlTemp stays empty and the path is ModelsPath + "/" +
        // ModelName.
        string urlTemp = string.Empty;

        if (bundName.Contains("/"))
        {
            string[] strTemp = bundName.Split('/');

            for (int i = 0; i < strTemp.Length - 1; i++)
            {
                if (i == strTemp.Length - 2)
                {
                    urlTemp += strTemp[i];
                }
                else
                {
                    urlTemp = urlTemp + strTemp[i] + '/';
                }
            }
        }

        theObj = GlobalResourceLoad.ResLoad(LuaFramework.AppConst.ModelsPath + urlTemp + "/" + ModelName);

        // Only this fallback returns an instantiated copy.
        if (theObj != null)
            theObj = (GameObject)Instantiate(theObj);

        return theObj;
    }

    //加载一个Bundle里面的模型 文件类型为.unity3d
    private static GameObject LoadModelPath(string bundPath, string ModelName)
    {
        //先看资源是否已经被加载到系统池
        if (theLoadedModelClips.ContainsKey(bundPath + "_" + ModelName) == false || theLoadedModelClips[bundPath + "_" + ModelName] == null)
        {

            AssetBundle theBund = null;

            // Model bundles are reused instead of unloaded, because the cached GameObject is the
            // bundle's own asset and Unload(true) would destroy it.
            if (theLoadModelBundle.ContainsKey(bundPath) && theLoadModelBundle[bundPath] != null)
            {
                theBund = theLoadModelBundle[bundPath];
            }
            else
            {
                theBund = LuaFramework.Util.LoadBund(bundPath);
                if (theBund != null)
                {
                    // The bundle stays cached even if the asset turns out to be missing below, so
                    // later requests for other models in it skip reopening it.
                    theLoadModelBundle[bundPath] = theBund;
                }
            }

            if (theBund == null)
            {
                Debug.LogError("要加载的资源包不存在:" + bundPath);
                return null;
            }
            // Passing typeof(GameObject) limits the lookup to GameObject assets of that name.
            GameObject theGameObject = theBund.LoadAsset(ModelName, typeof(GameObject)) as GameObject;

            if (theGameObject != null)
            {
                if (!theLoadedModelClips.ContainsKey(bundPath + "_" + ModelName))
                {
                    theLoadedModelClips.Add(bundPath + "_" + ModelName, theGameObject);
                }
                else
                {
                    theLoadedModelClips[bundPath + "_" + ModelName] = theGameObject;
                }
            }
            else
            {
                Debug.LogError("模型资源包：" + bundPath);
                Debug.LogError("模型不存在：" + ModelName);
            }
            return theGameObject;
        }
        else
        {
            return theLoadedModelClips[bundPath + "_" + ModelName];
        }
    }

    //加载一个Bundle里面的预制体 文件类型为.unity3d
    public static GameObject LoadPrefabBundle(string bagName, string prefabName, ref AssetBundle theBund)
    {
        // The loaded bundle is handed back through the ref parameter and left loaded so the
        // returned prefab stays valid.
        string theUrlPath = LuaFramework.Util.DataPath + bagName + ".unity3d";

        AssetBundle theB = LuaFramework.Util.LoadBund(theUrlPath);

        if (theB == null)
        {
            Debug.LogError("要加载的资源包不存在:" + theUrlPath);
            return null;
        }

        // theBund is assigned only after the bundle loads, so on a missing bundle the caller's
        // variable keeps its old value. It is still set when the asset itself is missing.
        theBund = theB;

        // The asset name is used as given, whereas the two-argument overload appends ".prefab".
        GameObject theObj = theB.LoadAsset(prefabName) as GameObject;

        if (theObj == null)
        {
            Debug.LogError("要加载的资源包中没有资源:" + theUrlPath + " 资源名:" + prefabName);
            return null;
        }
        else
        {
            return theObj;
        }
    }

    public static GameObject LoadPrefabBundle(string bagName, string prefabName)
    {
        string theUrlPath = LuaFramework.Util.DataPath + bagName + ".unity3d";

        // This overload keeps no reference to the bundle and does not unload it.
        AssetBundle theB = LuaFramework.Util.LoadBund(theUrlPath);

        if (theB == null)
        {
            Debug.LogError("要加载的资源包不存在:" + theUrlPath);
            return null;
        }

        GameObject theObj = theB.LoadAsset(prefabName + ".prefab") as GameObject;

        if (theObj == null)
        {
            Debug.LogError("要加载的资源包中没有资源:" + theUrlPath + " 资源名:" + prefabName);
            return null;
        }
        else
        {
            return theObj;
        }
    }

    //加载一个Bundle里面的json或xml配置文件 文件类型为.unity3d
    public static string LoadJsonXml(string json_xml_name, JsonXmlEnum jsonXmlEnum)
    {
        string theUrlPath = string.Empty;

        // Config bundles are looked up without the DataPath prefix used by the texture, audio and
        // model loaders. For an enum value other than isJson or isXml, the path stays
        // string.Empty.
        switch (jsonXmlEnum)
        {
            case JsonXmlEnum.isJson:
                theUrlPath = LuaFramework.AppConst.JsonLoadPath + json_xml_name + ".unity3d";
                break;
            case JsonXmlEnum.isXml:
                theUrlPath = LuaFramework.AppConst.XmlLoadPath + json_xml_name + ".unity3d";
                break;
            default:
                break;
        }

        Debug.Log("热更新加载文件:" + theUrlPath);

        AssetBundle theB = LuaFramework.Util.LoadBund(theUrlPath);

        if (theB == null)
        {
            switch (jsonXmlEnum)
            {
                case JsonXmlEnum.isJson:
                    Debug.Log("要加载的json配置文件包不存在：" + theUrlPath);
                    break;
                case JsonXmlEnum.isXml:
                    Debug.Log("要加载的xml配置文件包不存在：" + theUrlPath);
                    break;
                default:
                    break;
            }
        }
        else
        {
            string texts = string.Empty;

            //判断是否含有子路径
            if (json_xml_name.Contains("/"))
            {
                //以正斜对字符串内容进行分割
                string[] tempChildName = json_xml_name.Split('/');

                //将最后一个赋值到text
                if (tempChildName.Length > 0)
                {
                    texts = tempChildName[tempChildName.Length - 1];
                }

            }
            else
            {
                texts = json_xml_name;
            }


            // The asset is named by the last path segment: "cfg/items" as JSON opens JsonLoadPath
            // + "cfg/items.unity3d" and loads the asset "items".
            TextAsset theObj = theB.LoadAsset(texts) as TextAsset;

            if (theObj == null)
            {
                switch (jsonXmlEnum)
                {
                    case JsonXmlEnum.isJson:
                        Debug.Log("要加载的json配置文件包中没有指定文件:" + theUrlPath);
                        break;
                    case JsonXmlEnum.isXml:
                        Debug.Log("要加载的xml配置文件包中没有指定文件:" + theUrlPath);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // The text is read before Unload(true), which destroys the TextAsset.
                string theContent = theObj.text;
                theB.Unload(true);
                return theContent;
            }
            theB.Unload(true);
        }
        // Every failure returns string.Empty, so callers cannot tell a missing file from an empty
        // one.
        return string.Empty;
    }

    //加载一个Bundle里面配置文件
    public static byte[] LoadConfig(string name)
    {
        // As in LoadJsonXml, there is no DataPath prefix. The asset loaded has the same name as
        // the bundle, and a missing bundle gives null.
        string theUrlPath = LuaFramework.AppConst.TablePath + name + ".unity3d";
        AssetBundle theB = LuaFramework.Util.LoadBund(theUrlPath);

        if (theB == null)
        {
            Debug.Log(string.Format("mahjong config    {0}  load error", name));
            return null;
        }
        else
        {
            // A missing asset inside an existing bundle gives null; the bundle is not unloaded on
            // this path.
            TextAsset ud = theB.LoadAsset(name) as TextAsset;
            return ud != null ? ud.bytes : null;
        }
    }

    //计算二个物体的距离，只取X,Z 值，去除高度Y
    public static float DistanceVector2(GameObject obj1, GameObject obj2)
    {
        // Only X and Z are used, so (0,5,0) and (3,-2,4) are 5 apart, sqrt(3² + 4²), whatever
        // their heights.
        Vector2 vec1 = new Vector2(obj1.transform.position.x, obj1.transform.position.z);
        Vector2 vec2 = new Vector2(obj2.transform.position.x, obj2.transform.position.z);

        return Vector2.Distance(vec1, vec2);
    }

    //计算二个物体的距离，只取X,Z 值，去除高度Y
    public static float DistanceVector2(Vector3 obj1, Vector3 obj2)
    {
        Vector2 vec1 = new Vector2(obj1.x, obj1.z);
        Vector2 vec2 = new Vector2(obj2.x, obj2.z);

        return Vector2.Distance(vec1, vec2);
    }

    public static AnimElement GetAnimElement(GameObject obj, string animName, int R, int L, int animIndex, float animTime, AnimPlayMod animMod)
    {
        // Maps R to RowCount, L to ColCount and animIndex to AnimRowIndex; the arguments are only
        // stored, with no checks.
        return new AnimElement { target = obj, AnimMaterialName = animName, RowCount = R, ColCount = L, animationTime = animTime, AnimRowIndex = animIndex, PlayMod = animMod };
    }
}
