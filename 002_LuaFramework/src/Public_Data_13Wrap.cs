/*
 * Exposes Public_Data_13 to Lua scripts through tolua. Register declares a Lua class with a
 * constructor, a __tostring hook and eleven read/write fields, and binds each field name to one
 * static getter and one static setter below. Lua calls these callbacks with the instance in stack
 * slot 1 and, for setters, the new value in slot 2. Getters push one value back, while setters
 * convert the argument, store it on the object and write the object back into slot 1. Every
 * callback turns exceptions into Lua errors instead of letting them escape into native code.
 */
using System;
using LuaInterface;

public class Public_Data_13Wrap
{
	/// <summary>
	/// Must run against the LuaState before any script uses Public_Data_13. Each RegFunction and
	/// RegVar here attaches to the class opened by BeginClass, so all of them have to stay between
	/// BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Public_Data_13), null, null);
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_13));
		// Lua's tostring() on an instance is routed to the shared ToLua.op_ToString helper instead
		// of a wrapper method in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar links a Lua field name to a getter/setter pair, so obj.theStrData1 in Lua reads
		// through get_theStrData1 and assigning to it goes through set_theStrData1.
		L.RegVar("theStrData1", new LuaCSFunction(get_theStrData1), new LuaCSFunction(set_theStrData1));
		L.RegVar("theStrData2", new LuaCSFunction(get_theStrData2), new LuaCSFunction(set_theStrData2));
		L.RegVar("theStrData3", new LuaCSFunction(get_theStrData3), new LuaCSFunction(set_theStrData3));
		L.RegVar("theStrData4", new LuaCSFunction(get_theStrData4), new LuaCSFunction(set_theStrData4));
		L.RegVar("theStrData5", new LuaCSFunction(get_theStrData5), new LuaCSFunction(set_theStrData5));
		L.RegVar("theStrData6", new LuaCSFunction(get_theStrData6), new LuaCSFunction(set_theStrData6));
		// The five theData fields are C# ints. Their getters push Lua integers, and their setters
		// accept any Lua number and truncate it.
		L.RegVar("theData1", new LuaCSFunction(get_theData1), new LuaCSFunction(set_theData1));
		L.RegVar("theData2", new LuaCSFunction(get_theData2), new LuaCSFunction(set_theData2));
		L.RegVar("theData3", new LuaCSFunction(get_theData3), new LuaCSFunction(set_theData3));
		L.RegVar("theData4", new LuaCSFunction(get_theData4), new LuaCSFunction(set_theData4));
		L.RegVar("theData5", new LuaCSFunction(get_theData5), new LuaCSFunction(set_theData5));
		// Closes the class table. Registrations placed after this line would not belong to
		// Public_Data_13.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// platforms need before native code can call it through the LuaCSFunction delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_13(IntPtr L)
	{
		// Lua's New ignores any arguments and always builds a default instance, so fields start at
		// their C# defaults and must be assigned afterwards.
		ToLua.PushValue(L, new Public_Data_13());
		// A LuaCSFunction returns how many values it left on the Lua stack. Here it is one, the
		// new object.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData1(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil self (o still null) from a failure
		// that happened after the object was found.
		object o = null;

		try
		{
			// Slot 1 holds the table or userdata the field was read from, i.e. the implicit self
			// of obj.theStrData1.
			o = ToLua.ToObject(L, 1);
            // If slot 1 holds some other C# type, this cast throws InvalidCastException, and the
            // catch reports that exception's own message.
            Public_Data_13 obj = (Public_Data_13)o;
			string ret = obj.theStrData1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is null, either slot 1 was nil or ToObject itself threw, and both cases get
			// the "attempt to index ... on a nil value" message. Otherwise the exception's message
			// is passed through.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
			string ret = obj.theStrData2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
			string ret = obj.theStrData3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
			string ret = obj.theStrData4;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
			string ret = obj.theStrData5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
			string ret = obj.theStrData6;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
			int ret = obj.theData1;
			// The int is pushed as a Lua integer, so Lua sees, for example, 42 rather than a
			// float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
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
            Public_Data_13 obj = (Public_Data_13)o;
			int ret = obj.theData2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
            Public_Data_13 obj = (Public_Data_13)o;
			int ret = obj.theData3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
            Public_Data_13 obj = (Public_Data_13)o;
			int ret = obj.theData4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
            Public_Data_13 obj = (Public_Data_13)o;
			int ret = obj.theData5;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData1(IntPtr L)
	{
		// Same error scheme as the getters: o stays null until slot 1 has been read successfully.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
            // Raises a Lua error if argument 2, the value on the right side of the assignment, is
            // not accepted as a string. Because of that, the field is never changed by a failed
            // assignment.
            string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData1 = arg0;
			// If Public_Data_13 is a value type, obj is an unboxed copy, and SetBack stores the
			// changed copy back into slot 1. Without this line the assignment would be lost for
			// structs.
			ToLua.SetBack(L, 1, obj);
			// Zero results: a Lua field assignment produces no value.
			return 0;
		}
		catch (Exception e)
		{
			// A failure in CheckString also arrives here with o already set, so the checker's own
			// message is reported, not the nil-index text.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
            string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData2 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
            string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData3 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
            string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData4 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
            string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
            string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData6 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Public_Data_13 obj = (Public_Data_13)o;
            // luaL_checknumber raises a Lua error for non-numeric input. The cast then truncates
            // toward zero, so 3.9 becomes 3 and -2.7 becomes -2. Numbers outside the int range
            // give an unspecified result under C#'s default unchecked conversion.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData1 = arg0;
			// Write-back after the integer store, so value-type instances keep the new theData1.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
            Public_Data_13 obj = (Public_Data_13)o;
            // Same truncation as set_theData1: a Lua value of 7.5 is stored as 7.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData2 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
            Public_Data_13 obj = (Public_Data_13)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData3 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
            Public_Data_13 obj = (Public_Data_13)o;
            // Argument 2 is checked before anything is assigned, so a non-number leaves theData4
            // unchanged.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData4 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
            Public_Data_13 obj = (Public_Data_13)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// After this store, SetBack below must still run for the change to reach Lua when the
			// type is a struct.
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// As in every other callback, the converted exception unwinds into Lua as an error,
			// and the return value only satisfies the delegate signature.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}
}
