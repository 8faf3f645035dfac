using LuaInterface;

/// <summary>
/// Registers every Wrap class in the build into Lua: the LuaFramework classes under the LuaFramework table,
/// the rest as globals.
/// </summary>
public static class LuaBinder {
    public static void Bind(LuaState L) {
        L.BeginModule(null);
        L.BeginModule("LuaFramework");
        LuaFramework_LuaBehaviourWrap.Register(L);
        LuaFramework_PanelManagerWrap.Register(L);
        LuaFramework_LuaHelperPanelWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_GameObjectWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
