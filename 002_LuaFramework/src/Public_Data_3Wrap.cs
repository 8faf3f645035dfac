/*
 * Exposes Public_Data_3 to Lua as a New constructor, a __tostring handler and a single string
 * field, theData, which is read and written through the get_theData and set_theData callbacks.
 */
using System;
using LuaInterface;

public class Public_Data_3Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Public_Data_3), null, null);
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_3));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("theData", new LuaCSFunction(get_theData), new LuaCSFunction(set_theData));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_3(IntPtr L)
	{
		ToLua.PushValue(L, new Public_Data_3());
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string ret = obj.theData;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theData = arg0;
			// If Public_Data_3 is a struct, the cast produced a copy, so writing obj back into
			// slot 1 is what keeps the new string. The following return of 0 tells Lua that the
			// assignment yields no results.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData on a nil value" : e.Message);
		}
	}
}
