/*
 * Registers the wrap classes into a LuaState in one pass. Each BeginModule/EndModule pair opens
 * and closes a Lua table, and the pairs must nest properly.
 */
using LuaInterface;

/// <summary>
/// Registers every Wrap class in the build into Lua: the LuaFramework classes under the LuaFramework table,
/// GameObject under UnityEngine, the rest as globals.
/// </summary>
public static class LuaBinder {
    public static void Bind(LuaState L) {
        // The null module is the global table, so the wraps registered from here up to the next
        // BeginModule become Lua globals.
        L.BeginModule(null);
        AgreenmentWrap.Register(L);
        CardTypeShow_C_SWrap.Register(L);
        CharList_C_SWrap.Register(L);
        CharList_S_CWrap.Register(L);
        DorrirexNetProWrap.Register(L);
        Game_01_D_Main_S_CWrap.Register(L);
        LoginSever_C_SWrap.Register(L);
        LoginSever_DataWrap.Register(L);
        LoginSever_S_CWrap.Register(L);
        Login_C_SWrap.Register(L);
        Login_S_CWrap.Register(L);
        Public_Data_2Wrap.Register(L);
        Public_Data_3Wrap.Register(L);
        Public_Data_4Wrap.Register(L);
        Public_Data_5Wrap.Register(L);
        Public_Data_6Wrap.Register(L);
        Public_Data_7Wrap.Register(L);
        Public_Data_8Wrap.Register(L);
        Public_Data_9Wrap.Register(L);
        Public_Data_12Wrap.Register(L);
        Public_Data_13Wrap.Register(L);
        Public_Data_14Wrap.Register(L);
        Public_Data_15Wrap.Register(L);
        Public_Data_20Wrap.Register(L);
        Public_Data_21Wrap.Register(L);
        Register_C_SWrap.Register(L);
        Register_S_CWrap.Register(L);
        ShowRoom_S_CWrap.Register(L);
        ShowRoomAllPlayerCount_S_CWrap.Register(L);
        ShowRoomAllPlayerCountRoom_S_CWrap.Register(L);
        ShowRoomDeskGuanZhanInfo_S_CWrap.Register(L);
        ShowRoomInfo_S_CWrap.Register(L);
        // Wraps registered inside this module are reached in Lua as LuaFramework.X, for example
        // LuaFramework.LuaHelper.
        L.BeginModule("LuaFramework");
        LuaFramework_LuaBehaviourWrap.Register(L);
        LuaFramework_PanelManagerWrap.Register(L);
        LuaFramework_LuaHelperWrap.Register(L);
        // Closing LuaFramework returns to the global table, so UnityEngine below becomes a sibling
        // module rather than a nested one.
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_GameObjectWrap.Register(L);
        L.EndModule();
        // This closes the outer global module; every BeginModule needs a matching EndModule.
        L.EndModule();
    }
}
