/*
 * A lazily created singleton that forwards lookups of named JSON tables to a My_JSonManager
 * obtained from LuaHelper. Every getter passes its arguments straight to that manager and returns
 * the result unchanged, so parsing, caching and missing-key behaviour all live there. Callers must
 * go through sInstance, because it is the only code that fills the static manager field.
 */
using UnityEngine;
using System.Collections.Generic;
using Debugger = LuaInterface.Debugger;
using LuaFramework;

/// <summary>
/// Json数据处理类
/// </summary>
public class JsonRead
{
    private static JsonRead _sInstance;
    /// <summary>
    /// This field is shared by all instances; the sInstance getter retries
    /// LuaHelper.GetMyJsonManager on each access while the field is still null.
    /// </summary>
    private static My_JSonManager my_JSonManager = null;

    public static JsonRead sInstance
    {
        get
        {
            if (_sInstance == null)
            {
                _sInstance = new JsonRead();
            }
            if (my_JSonManager == null)
            {
                my_JSonManager = LuaHelper.GetMyJsonManager();
            }
            return _sInstance;
        }
    }

    /// <summary>
    /// 获取Json文件
    /// </summary>
    public Dictionary<string, Dictionary<string, MyJsonData>> GetJsonMyDic(string jsonName)
    {
        return my_JSonManager.GetJsonMyDic(jsonName);
    }

    public Dictionary<string, MyJsonData> GetJsonRValue(string jsonName, string key)
    {
        return my_JSonManager.GetJsonRValue(jsonName, key);
    }



    /// <summary>
    /// 根据key及字段名（int）获取相应的值
    /// </summary>
    public int GetJsonValue_Int(string jsonName, string theKey, string colume)
    {
        // The typed getters differ only in which manager method they call; conversion to int,
        // long, float, string or a float list happens in the manager.
        return my_JSonManager.GetJsonValue_Int(jsonName, theKey, colume);
    }  /// <summary>
    /// 根据key及字段名（int）获取相应的值
    /// </summary>
    public long GetJsonValue_Long(string jsonName, string theKey, string colume)
    {
        return my_JSonManager.GetJsonValue_Long(jsonName, theKey, colume);
    }
    /// <summary>
    /// 根据key及字段名（float）获取相应的值
    /// </summary>
    public float GetJsonValue_Float(string jsonName, string theKey, string colume)
    {
        return my_JSonManager.GetJsonValue_Float(jsonName, theKey, colume);
    }
    /// <summary>
    /// 根据key及字段名（string）获取相应的值
    /// </summary>
    public string GetJsonValue_String(string jsonName, string theKey, string colume)
    {
        return my_JSonManager.GetJsonValue_String(jsonName, theKey, colume);
    }

    public List<float> GetJsonValue_FloatList(string jsonName, string theKey, string colume)
    {
        return my_JSonManager.GetJsonValue_FloatList(jsonName, theKey, colume);
    }
}
