/// <summary>
/// Exposes ShowRoomAllPlayerCount_S_C to Lua through tolua. Register opens a class table, binds a
/// constructor, a string conversion and four int fields, then closes the table. Lua calls each
/// field's getter or setter with the object in stack slot 1. A getter pushes one integer; a setter
/// reads an integer from slot 2, assigns it and writes the object back. Every callback turns any
/// exception into a Lua error, with a nil-specific message when the slot-1 object could not be
/// fetched.
/// </summary>
public class ShowRoomAllPlayerCount_S_CWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// No base type is given, and every RegFunction and RegVar call must come before EndClass
		// below so it lands on this class table.
		L.BeginClass(typeof(ShowRoomAllPlayerCount_S_C), null);
		L.RegFunction("New", _CreateShowRoomAllPlayerCount_S_C);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with its getter and setter, and scripts must use
		// these exact strings to reach the fields.
		L.RegVar("allCount", get_allCount, set_allCount);
		L.RegVar("allIdelCount", get_allIdelCount, set_allIdelCount);
		L.RegVar("allDuiZhanCount", get_allDuiZhanCount, set_allDuiZhanCount);
		L.RegVar("allGuanZhanCount", get_allGuanZhanCount, set_allGuanZhanCount);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled platforms need for native-to-managed calls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateShowRoomAllPlayerCount_S_C(System.IntPtr L)
	{
		// New ignores any arguments on the stack and always builds the object with the
		// parameterless constructor.
		LuaInterface.ToLua.PushValue(L, new ShowRoomAllPlayerCount_S_C());
		// Returns 1 because exactly one value, the new object, was pushed.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_allCount(System.IntPtr L)
	{
		// It is declared outside the try so the catch can tell whether the object was ever
		// fetched.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// ToObject does no type check, so an object of another type fails here with an
			// InvalidCastException.
			ShowRoomAllPlayerCount_S_C obj = (ShowRoomAllPlayerCount_S_C)o;
			int ret = obj.allCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// A null object gets the fixed nil message, while any other failure, such as the cast
			// above, reports the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_allIdelCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCount_S_C obj = (ShowRoomAllPlayerCount_S_C)o;
			int ret = obj.allIdelCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allIdelCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_allDuiZhanCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCount_S_C obj = (ShowRoomAllPlayerCount_S_C)o;
			int ret = obj.allDuiZhanCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allDuiZhanCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_allGuanZhanCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCount_S_C obj = (ShowRoomAllPlayerCount_S_C)o;
			int ret = obj.allGuanZhanCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allGuanZhanCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_allCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCount_S_C obj = (ShowRoomAllPlayerCount_S_C)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number, and the double is
			// truncated toward zero, so 7.9 stores 7 and -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.allCount = arg0;
			// SetBack runs after the assignment, so the object written into slot 1 already holds
			// the new value.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// Setters push nothing, so they return 0 results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_allIdelCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCount_S_C obj = (ShowRoomAllPlayerCount_S_C)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.allIdelCount = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allIdelCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_allDuiZhanCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCount_S_C obj = (ShowRoomAllPlayerCount_S_C)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.allDuiZhanCount = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allDuiZhanCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_allGuanZhanCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCount_S_C obj = (ShowRoomAllPlayerCount_S_C)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.allGuanZhanCount = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index allGuanZhanCount on a nil value" : e.Message);
		}
	}
}
