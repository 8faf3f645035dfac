/*
 * Exposes Public_Data_5 to Lua scripts through ToLua, so Lua code can create one and read or write
 * its fifteen integer fields theData1 to theData15. Register runs once against a LuaState and
 * binds a constructor, a string conversion and one getter/setter pair per field. Every callback
 * follows the same pattern: it takes the instance from Lua stack slot 1, touches exactly one
 * field, and turns any .NET exception into a Lua error instead of letting it cross the native
 * boundary. Setters additionally read the new value from slot 2 and write the instance back to
 * slot 1.
 */
using System;
using LuaInterface;

public class Public_Data_5Wrap
{
	/// <summary>
	/// Must be called while building the Lua state, before any script uses the type; nothing here
	/// guards against registering twice.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for Public_Data_5; the two nulls leave it with no base type, and
		// every RegFunction and RegVar below lands in this table until EndClass.
		L.BeginClass(typeof(Public_Data_5), null, null);

		// Lua code calls this "New" to get a fresh default Public_Data_5; it takes no arguments.
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_5));
		// Lets Lua's tostring on an instance fall through to the shared ToLua string conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));

		// Each RegVar binds a field name to a getter and setter, so Lua property reads and writes
		// such as obj.theData1 = 5 reach the C# field directly.
		L.RegVar("theData1", new LuaCSFunction(get_theData1), new LuaCSFunction(set_theData1));
		L.RegVar("theData2", new LuaCSFunction(get_theData2), new LuaCSFunction(set_theData2));
		L.RegVar("theData3", new LuaCSFunction(get_theData3), new LuaCSFunction(set_theData3));
		L.RegVar("theData4", new LuaCSFunction(get_theData4), new LuaCSFunction(set_theData4));
		L.RegVar("theData5", new LuaCSFunction(get_theData5), new LuaCSFunction(set_theData5));
		L.RegVar("theData6", new LuaCSFunction(get_theData6), new LuaCSFunction(set_theData6));
		L.RegVar("theData7", new LuaCSFunction(get_theData7), new LuaCSFunction(set_theData7));
		L.RegVar("theData8", new LuaCSFunction(get_theData8), new LuaCSFunction(set_theData8));
		L.RegVar("theData9", new LuaCSFunction(get_theData9), new LuaCSFunction(set_theData9));
		L.RegVar("theData10", new LuaCSFunction(get_theData10), new LuaCSFunction(set_theData10));
		L.RegVar("theData11", new LuaCSFunction(get_theData11), new LuaCSFunction(set_theData11));
		L.RegVar("theData12", new LuaCSFunction(get_theData12), new LuaCSFunction(set_theData12));
		L.RegVar("theData13", new LuaCSFunction(get_theData13), new LuaCSFunction(set_theData13));
		L.RegVar("theData14", new LuaCSFunction(get_theData14), new LuaCSFunction(set_theData14));
		L.RegVar("theData15", new LuaCSFunction(get_theData15), new LuaCSFunction(set_theData15));
		// Closes the class table opened by BeginClass; leaving it open would send later
		// registrations into the wrong table.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms, where a plain delegate to managed code cannot be called from C.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_5(IntPtr L)
	{
		// Pushes the new instance as the single return value; the 1 below tells Lua how many
		// results were pushed.
		ToLua.PushValue(L, new Public_Data_5());
		return 1;
	}

	/// <summary>
	/// Getters are called with the instance in slot 1, read one int field and push it as a Lua
	/// integer, returning one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData1(IntPtr L)
	{
		// o starts as null so the catch block can tell whether the failure came from a missing
		// instance or from something later.
		object o = null;
		try
		{
			// Slot 1 holds the receiver because Lua passes the indexed object as the first
			// argument to property accessors.
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// A null o means slot 1 held nil or could not be read, so a Lua-style nil-index
			// message is raised; otherwise the exception's own text, such as a failed cast when
			// slot 1 holds another type, is passed on.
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
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData2;
			LuaDLL.lua_pushinteger(L, ret);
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
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData3;
			LuaDLL.lua_pushinteger(L, ret);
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
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData4;
			LuaDLL.lua_pushinteger(L, ret);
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
			Public_Data_5 obj = (Public_Data_5)o;
			// Same as theData1; only the field read differs.
			int ret = obj.theData5;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData6(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData6;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData7(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData7;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData7 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData8(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData8;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData9(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData9;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData9 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData10(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			// Same pattern; an int always fits a Lua integer, so no range check is needed when
			// pushing.
			int ret = obj.theData10;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData11(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData11;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData11 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData12(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData12;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData12 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData13(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData13;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData13 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData14(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData14;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData14 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData15(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int ret = obj.theData15;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setters are called with the instance in slot 1 and the new value in slot 2, and push
	/// nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			// Slot 2 must be a Lua number or the check fails into the catch block; the cast to int
			// drops the fraction toward zero, so 3.7 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData1 = arg0;
			// obj may be a boxed copy of the value Lua holds, so the changed object is written
			// back into slot 1; without this step the assignment might not be seen by the Lua
			// side.
			ToLua.SetBack(L, 1, obj);
			// Zero results, since a field assignment yields nothing to Lua.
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
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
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
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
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
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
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
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Same as theData1: truncating cast, assign, then write back.
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData6(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData6 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData7(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData7 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData7 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData8(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData8 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData9(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData9 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData9 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData10(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// A value such as 10.9 from Lua becomes 10 here before it is stored.
			obj.theData10 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData11(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData11 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData11 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData12(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData12 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData12 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData13(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData13 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData13 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData14(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData14 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData14 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData15(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_5 obj = (Public_Data_5)o;
			// Last of the fifteen setters; it shares the slot layout and error handling of
			// set_theData1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData15 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			// Any failure while reading slot 2 also lands here with o already set, so the
			// exception's own message is reported rather than the nil-index text.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}
}
