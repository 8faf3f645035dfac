/*
 * Binds Register_S_C to Lua with the same tolua pattern: a New constructor returning the default
 * value, __tostring, and one Int16 field, flag, whose getter pushes it as a Lua number and whose
 * setter reads a number from slot 2, narrows it and writes the object back.
 */
using System;
using LuaInterface;

public class Register_S_CWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Register_S_C), null);
		L.RegFunction("New", new LuaCSFunction(_CreateRegister_S_C));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("flag", new LuaCSFunction(get_flag), new LuaCSFunction(set_flag));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateRegister_S_C(IntPtr L)
	{
		ToLua.PushValue(L, default(Register_S_C));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_flag(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_S_C s = (Register_S_C)obj;
			Int16 ret = s.flag;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index flag on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_flag(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_S_C s = (Register_S_C)obj;
			// luaL_checknumber rejects a non-number second argument; the double it returns is cut
			// to Int16 toward zero, so 3.7 stores 3 and -3.7 stores -3.
			Int16 arg0 = (Int16)LuaDLL.luaL_checknumber(L, 2);
			s.flag = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index flag on a nil value" : e.Message);
		}
	}
}
