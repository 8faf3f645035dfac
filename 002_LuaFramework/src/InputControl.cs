using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// Runs back-key and home-key callbacks, reading the keys on every frame.
/// </summary>
public class InputControl : MonoBehaviour {

    public List<Action> EscList = new List<Action>();
    public List<InputControlLuaClass> EscList_Lua = new List<InputControlLuaClass>();

    public List<Action> HomeList = new List<Action>();
    public List<InputControlLuaClass> HomeList_Lua = new List<InputControlLuaClass>();
    void Start()
    {

    }
	
	// Update is called once per frame
	void Update ()
    {
        // GetKeyDown is true only on the frame the key goes down, so the keys are read on every
        // frame.
        ListenInput();
        ListenInputHome();
	}

    void ListenInput()
    {
        //如果按下Android返回键
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Quit is requested before any of the callbacks below run.
            Application.Quit();
            if (EscList.Count > 0)
            {
                for (int i = 0; i < EscList.Count; i++)
                {
                    if (EscList[i] != null)
                    {
                        EscList[i]();
                    }
                }
            }
            if (EscList_Lua.Count> 0)
            {
                for (int i = 0; i < EscList_Lua.Count; i++)
                {
                    // A Lua entry is called only when both the script name and the function name
                    // are non-empty.
                    if (EscList_Lua[i].luaName.CompareTo(string.Empty) != 0 && EscList_Lua[i].luaFunName.CompareTo(string.Empty) != 0)
                    {
                        LuaFramework.Util.CallMethod(EscList_Lua[i].luaName, EscList_Lua[i].luaFunName, EscList_Lua[i].objs);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Checked on the same frames as the back key.
    /// </summary>
    void ListenInputHome()
    {
        //如果按下Android的home键
        if (Input.GetKeyDown(KeyCode.Home))
        {
            if (HomeList.Count > 0)
            {
                for (int i = 0; i < HomeList.Count; i++)
                {
                    if (HomeList[i] != null)
                    {
                        HomeList[i]();
                    }
                }
            }
            if (HomeList_Lua.Count > 0)
            {
                for (int i = 0; i < HomeList_Lua.Count; i++)
                {
                    if (HomeList_Lua[i].luaName.CompareTo(string.Empty) != 0 && HomeList_Lua[i].luaFunName.CompareTo(string.Empty) != 0)
                    {
                        LuaFramework.Util.CallMethod(HomeList_Lua[i].luaName, HomeList_Lua[i].luaFunName, HomeList_Lua[i].objs);
                    }
                }
            }
        }
    }
}

/// <summary>
/// Names a Lua script function plus its arguments; objs defaults to five null slots.
/// </summary>
public class InputControlLuaClass
{
    public string luaName = string.Empty;
    public string luaFunName = string.Empty;
    public object[] objs = new object[5];
}
