/*
 * Exposes Public_Data_6 to Lua through ToLua, with five string fields theData1 to theData5
 * readable and writable from scripts. Register binds a "New" constructor, the shared tostring
 * handler and one getter/setter pair per field. Each callback takes the instance from Lua stack
 * slot 1 and converts failures into Lua errors, naming a nil receiver specially. Setters take the
 * new string from slot 2, assign it and write the instance back to slot 1.
 */
using System;
using LuaInterface;

public class Public_Data_6Wrap
{
	/// <summary>
	/// Call once per Lua state before scripts use Public_Data_6; BeginClass and EndClass bracket
	/// all bindings.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Public_Data_6), null, null);

		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_6));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));

		L.RegVar("theData1", new LuaCSFunction(get_theData1), new LuaCSFunction(set_theData1));
		L.RegVar("theData2", new LuaCSFunction(get_theData2), new LuaCSFunction(set_theData2));
		L.RegVar("theData3", new LuaCSFunction(get_theData3), new LuaCSFunction(set_theData3));
		L.RegVar("theData4", new LuaCSFunction(get_theData4), new LuaCSFunction(set_theData4));
		L.RegVar("theData5", new LuaCSFunction(get_theData5), new LuaCSFunction(set_theData5));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_6(IntPtr L)
	{
		ToLua.PushValue(L, new Public_Data_6());
		return 1;
	}

	/// <summary>
	/// Reads one string field from the instance in slot 1 and pushes it with lua_pushstring as the
	/// single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			string ret = obj.theData1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Null o means slot 1 gave no instance, so a nil-index message is raised; otherwise
			// the exception text is passed on.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			string ret = obj.theData2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData3(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			string ret = obj.theData3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData4(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			string ret = obj.theData4;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData5(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			string ret = obj.theData5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			// CheckString validates slot 2 as a string for the assignment; a failure goes to the
			// catch block with o already set.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theData1 = arg0;
			// Writes obj back into slot 1 so that, if it is a copy of the Lua-held value, the
			// change is not lost.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theData2 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData3(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theData3 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData4(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theData4 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData5(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_6 obj = (Public_Data_6)o;
			// Same steps as set_theData1, applied to the fifth field.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}
}
