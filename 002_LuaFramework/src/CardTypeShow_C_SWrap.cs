/// <summary>
/// Exposes CardTypeShow_C_S to Lua with a constructor, string conversion and a flag field read and
/// written as a Lua number. New pushes a default instance through PushValue.
/// </summary>
public class CardTypeShow_C_SWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(CardTypeShow_C_S), null);
		L.RegFunction("New", _CreateCardTypeShow_C_S);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("flag", get_flag, set_flag);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCardTypeShow_C_S(System.IntPtr L)
	{
		LuaInterface.ToLua.PushValue(L, new CardTypeShow_C_S());
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_flag(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Stack index 1 holds the instance being indexed.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CardTypeShow_C_S obj = (CardTypeShow_C_S)o;
			System.Int16 ret = obj.flag;
			// The Int16 value is widened to a Lua number.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// When o is null, the Lua error says a nil value was indexed instead of showing the
			// cast failure.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index flag on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_flag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CardTypeShow_C_S obj = (CardTypeShow_C_S)o;
			// The Lua number is converted to short by an explicit cast.
			System.Int16 arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.flag = arg0;
			// SetBack writes obj back into stack slot 1 so the Lua-side value carries the new
			// flag.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index flag on a nil value" : e.Message);
		}
	}
}
