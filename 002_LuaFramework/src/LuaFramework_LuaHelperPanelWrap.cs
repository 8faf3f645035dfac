/// <summary>
/// The one function of LuaFramework_LuaHelperWrap (left out of the build: it binds LuaHelper members and
/// managers that do not exist) that the panels need: LuaHelper.GetPanelManager(), Lua's way to the
/// PanelManager.
/// </summary>
public class LuaFramework_LuaHelperPanelWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("LuaHelper");
		L.RegFunction("GetPanelManager", new LuaInterface.LuaCSFunction(GetPanelManager));
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPanelManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.PanelManager o = LuaFramework.LuaHelper.GetPanelManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
