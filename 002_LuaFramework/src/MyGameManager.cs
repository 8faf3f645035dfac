/*
 * On Start, registers itself as the static sInstance, hands its global and player data to Util,
 * and adds a PopUpManager. Dispatcher wraps an event type and an optional payload in a
 * TheDispClass and appends it to data.theIocEventList.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using LuaFramework;

public class MyGameManager : MonoBehaviour
{
    public static MyGameManager sInstance;

    public IGlobalData data { get; set; } = new GlobalData();
    /// <summary>
    /// 配置数据
    /// </summary>
    public List<string> JsonList = new List<string>();

    public IPlayerData playerData { get; set; } = new PlayerData();

    void Start()
    {
        // sInstance stays null until Start runs, so code reading it in another component's Awake
        // gets null.
        sInstance = this;
        Util.SetGlobleData(data);
        Util.SetPlayerData(playerData);
        this.gameObject.AddComponent<PopUpManager>();
    }

    public static string[] theFiles = null;

    /// <summary>
    /// Events are queued on data.theIocEventList rather than sent at once.
    /// </summary>
    public void Dispatcher(System.Object eventType)
    {
        // The one-argument overload leaves obj null.
        TheDispClass thedisp = new TheDispClass();
        thedisp.str = eventType;
        data.theIocEventList.Add(thedisp);
    }
    public void Dispatcher(System.Object eventType, System.Object thedata)
    {
        TheDispClass thedisp = new TheDispClass();
        thedisp.str = eventType;
        thedisp.obj = thedata;
        data.theIocEventList.Add(thedisp);
    }
}
