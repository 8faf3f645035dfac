/*
 * Binds ShowRoomAllPlayerCountRoom_S_C to Lua through tolua, registering New, __tostring and five
 * int fields (roomId and four counts), each with a getter and a setter. Getters take the object
 * from stack slot 1 and push the field with lua_pushinteger. Setters read a number from slot 2,
 * truncate it to int, assign it and hand the object back to slot 1 with ToLua.SetBack. Each getter
 * and setter fetches the object before the cast, so its catch block can report a nil receiver with
 * a fixed message and forward any other exception's text to Lua.
 */
using System;
using LuaInterface;

public class ShowRoomAllPlayerCountRoom_S_CWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass with a null base creates a class table with no parent; everything registered
		// before EndClass lands on it.
		L.BeginClass(typeof(ShowRoomAllPlayerCountRoom_S_C), null);
		L.RegFunction("New", new LuaCSFunction(_CreateShowRoomAllPlayerCountRoom_S_C));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("roomId", new LuaCSFunction(get_roomId), new LuaCSFunction(set_roomId));
		L.RegVar("allCount", new LuaCSFunction(get_allCount), new LuaCSFunction(set_allCount));
		L.RegVar("allIdelCount", new LuaCSFunction(get_allIdelCount), new LuaCSFunction(set_allIdelCount));
		L.RegVar("allDuiZhanCount", new LuaCSFunction(get_allDuiZhanCount), new LuaCSFunction(set_allDuiZhanCount));
		L.RegVar("allGuanZhanCount", new LuaCSFunction(get_allGuanZhanCount), new LuaCSFunction(set_allGuanZhanCount));
		L.EndClass();
	}

	/// <summary>
	/// New ignores its arguments and pushes default(ShowRoomAllPlayerCountRoom_S_C); for a value
	/// type every count starts at 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateShowRoomAllPlayerCountRoom_S_C(IntPtr L)
	{
		ToLua.PushValue(L, default(ShowRoomAllPlayerCountRoom_S_C));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_roomId(IntPtr L)
	{
		object obj = null;

		try
		{
			// Keeping slot 1 in obj before the cast lets the catch block see whether the receiver
			// was nil.
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			int ret = s.roomId;
			LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that one value, the pushed field, is the result.
			return 1;
		}
		catch(Exception e)
		{
			// A nil receiver gives the fixed roomId nil-index text; any other failure, such as a
			// receiver of a different type failing the cast, passes its own exception message.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index roomId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_allCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			int ret = s.allCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index allCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_allIdelCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			int ret = s.allIdelCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index allIdelCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_allDuiZhanCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			int ret = s.allDuiZhanCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index allDuiZhanCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_allGuanZhanCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			int ret = s.allGuanZhanCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index allGuanZhanCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_roomId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			// luaL_checknumber rejects a non-number in slot 2 and returns a double; the cast drops
			// the fraction toward zero, so 12.9 stores 12 and -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			s.roomId = arg0;
			// If the type is a value type, the cast above unboxed a copy, so without SetBack the
			// object held by Lua would keep its old roomId.
			ToLua.SetBack(L, 1, s);
			// A setter returns 0 because it pushes no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index roomId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_allCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			// Same truncation as set_roomId: 5.5 becomes 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			s.allCount = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index allCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_allIdelCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			s.allIdelCount = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index allIdelCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_allDuiZhanCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			s.allDuiZhanCount = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index allDuiZhanCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_allGuanZhanCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomAllPlayerCountRoom_S_C s = (ShowRoomAllPlayerCountRoom_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			s.allGuanZhanCount = arg0;
			// SetBack must follow the assignment, or the unchanged allGuanZhanCount is what goes
			// back to slot 1.
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index allGuanZhanCount on a nil value" : e.Message);
		}
	}
}
