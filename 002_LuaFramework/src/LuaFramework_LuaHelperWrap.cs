/// <summary>
/// Publishes the static members of LuaFramework.LuaHelper to Lua as a library named LuaHelper.
/// These calls have no receiver, so arguments start at stack slot 1, and the manager getters take
/// none. Each callback checks its argument count and types and calls the LuaHelper member. It
/// pushes the returned value when there is one and returns the number of values pushed. Any
/// exception is converted into a Lua error.
/// </summary>
public class LuaFramework_LuaHelperWrap
{
	/// <summary>
	/// The calls between BeginStaticLibs and EndStaticLibs place each name in the LuaHelper
	/// library, so Lua calls them with a dot, as LuaHelper.GetType(name), not with a colon.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("LuaHelper");
		L.RegFunction("GetType", new LuaInterface.LuaCSFunction(GetType));
		L.RegFunction("GetMyGameManager", new LuaInterface.LuaCSFunction(GetMyGameManager));
		L.RegFunction("GetMySaveManager", new LuaInterface.LuaCSFunction(GetMySaveManager));
		L.RegFunction("GetMyJsonManager", new LuaInterface.LuaCSFunction(GetMyJsonManager));
		L.RegFunction("GetMyXmlManager", new LuaInterface.LuaCSFunction(GetMyXmlManager));
		L.RegFunction("GetConnectSeverManager", new LuaInterface.LuaCSFunction(GetConnectSeverManager));
		L.RegFunction("GetPanelManager", new LuaInterface.LuaCSFunction(GetPanelManager));
		L.RegFunction("GetResManager", new LuaInterface.LuaCSFunction(GetResManager));
		L.RegFunction("GetNetManager", new LuaInterface.LuaCSFunction(GetNetManager));
		L.RegFunction("GetSoundManager", new LuaInterface.LuaCSFunction(GetSoundManager));
		L.RegFunction("Action", new LuaInterface.LuaCSFunction(Action));
		L.RegFunction("VoidDelegate", new LuaInterface.LuaCSFunction(VoidDelegate));
		L.RegFunction("OnCallLuaFunc", new LuaInterface.LuaCSFunction(OnCallLuaFunc));
		L.RegFunction("OnJsonCallFunc", new LuaInterface.LuaCSFunction(OnJsonCallFunc));
		L.EndStaticLibs();
	}

	/// <summary>
	/// One string in slot 1. The System.Type that LuaHelper.GetType returns for it is pushed, and 1
	/// reports that single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The lookup of the name is done by LuaHelper.GetType; this callback only moves the
			// string in and the result out.
			System.Type o = LuaFramework.LuaHelper.GetType(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every manager getter below has this shape: CheckArgsCount with 0 rejects any argument passed
	/// in, the instance LuaHelper returns is pushed, and 1 is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMyGameManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GameMgrSc o = LuaFramework.LuaHelper.GetMyGameManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the GameSaveDataManger instance from LuaHelper; no arguments allowed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMySaveManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GameSaveDataManger o = LuaFramework.LuaHelper.GetMySaveManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMyJsonManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			My_JSonManager o = LuaFramework.LuaHelper.GetMyJsonManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMyXmlManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			My_XMLManager o = LuaFramework.LuaHelper.GetMyXmlManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetConnectSeverManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The type name ConnectSever is used as declared; the pushed value is whatever
			// GetConnectSeverManager returns.
			ConnectSever o = LuaFramework.LuaHelper.GetConnectSeverManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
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

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetResManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.ResourceManager o = LuaFramework.LuaHelper.GetResManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetNetManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.NetworkManager o = LuaFramework.LuaHelper.GetNetManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSoundManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.SoundManager o = LuaFramework.LuaHelper.GetSoundManager();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one Lua function and pushes back the System.Action that LuaHelper.Action builds from
	/// it, so Lua holds a delegate value it can pass to C# members expecting an Action.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Action(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			System.Action o = LuaFramework.LuaHelper.Action(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same as Action, but the delegate pushed back is a UIEventListener.VoidDelegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VoidDelegate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			UIEventListener.VoidDelegate o = LuaFramework.LuaHelper.VoidDelegate(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 must hold data that CheckByteBuffer reads as a byte array. The bytes are wrapped in a
	/// LuaByteBuffer and passed along with the Lua function from slot 2. Nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnCallLuaFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaInterface.LuaByteBuffer arg0 = new LuaInterface.LuaByteBuffer(LuaInterface.ToLua.CheckByteBuffer(L, 1));
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaFramework.LuaHelper.OnCallLuaFunc(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string in slot 1 and a Lua function in slot 2 and forwards both. The string is
	/// passed unparsed, and 0 is returned because no result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnJsonCallFunc(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaFramework.LuaHelper.OnJsonCallFunc(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
