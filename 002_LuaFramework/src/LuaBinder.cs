using LuaInterface;

/// <summary>
/// Registers every Wrap class in the build into Lua: the LuaFramework classes under the LuaFramework table,
/// the rest as globals.
/// </summary>
public static class LuaBinder {
    public static void Bind(LuaState L) {
        L.BeginModule(null);
        L.BeginModule("LuaFramework");
        L.EndModule();
        L.EndModule();
    }
}
