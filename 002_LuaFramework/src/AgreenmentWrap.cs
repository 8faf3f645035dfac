/// <summary>
/// Makes the static Agreenment members usable from Lua through ToLua. Register declares the class
/// with System.Object as its base and binds four things: the static Init function, a constructor
/// named New, string conversion, and the static Main_Ag property. Each callback reads its arguments
/// from the Lua stack, calls Agreenment and returns how many values it pushed. Any exception is
/// turned into a Lua error by toluaL_exception.
/// </summary>
public class AgreenmentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass has to come before the RegFunction and RegVar calls, and EndClass closes the
		// registration.
		L.BeginClass(typeof(Agreenment), typeof(System.Object), null );
		L.RegFunction("Init", Init);
		L.RegFunction("New", _CreateAgreenment);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Main_Ag", get_Main_Ag, set_Main_Ag);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateAgreenment(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A Lua call such as Agreenment.New() builds an instance, but passing any arguments
			// raises a Lua error.
			if (count == 0)
			{
				Agreenment obj = new Agreenment();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else 
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Agreenment.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// The call must pass exactly two arguments and both must be Lua tables, otherwise a
			// Lua error is raised before Agreenment.Init runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			Agreenment.Init(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Main_Ag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Agreenment.Main_Ag);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Main_Ag(System.IntPtr L)
	{
		try
		{
			// The assigned value sits at stack index 2, and CheckObject requires it to be a
			// Dictionary<string,int>.
			System.Collections.Generic.Dictionary<System.String,System.Int32> arg0 = (System.Collections.Generic.Dictionary<System.String,System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.String,System.Int32>));
			Agreenment.Main_Ag = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
