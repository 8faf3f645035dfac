/*
 * Exposes Public_Data_15 to Lua scripts through the ToLua bridge. Register adds a Lua class with a
 * New constructor, a __tostring hook and fourteen fields, nine strings and five ints, each
 * readable and writable from Lua. Every accessor is a static callback that Lua invokes with the
 * instance in stack slot 1. Getters push one value and return 1. Setters read the new value from
 * slot 2, store it, write the object back and return 0. Register must run against a LuaState
 * before Lua code can use the class, and each callback reports any .NET exception through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own: every member is static and works only on the LuaState or raw state
/// pointer it is given, so one wrapper serves every state and every instance.
/// </summary>
public class Public_Data_15Wrap
{
	/// <summary>
	/// The strings given here are the keys Lua code indexes with, so renaming one breaks scripts
	/// even when the C# field keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing null as the base type registers Public_Data_15 with no Lua-side parent class.
		// Every RegFunction and RegVar call must sit between this call and EndClass.
		L.BeginClass(typeof(Public_Data_15), null, null);
		// Lua calls Public_Data_15.New() and gets a fresh instance; _CreatePublic_Data_15 reads no
		// arguments from the stack.
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_15));
		// Lets tostring(obj) in Lua use the shared ToLua helper instead of a wrapper-specific one.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar binds a getter and a setter under one name, so reading obj.theStrData1 and
		// assigning to it from Lua both go through the callbacks below. The two callbacks in a
		// pair must refer to the same field.
		L.RegVar("theStrData1", new LuaCSFunction(get_theStrData1), new LuaCSFunction(set_theStrData1));
		L.RegVar("theStrData2", new LuaCSFunction(get_theStrData2), new LuaCSFunction(set_theStrData2));
		L.RegVar("theStrData3", new LuaCSFunction(get_theStrData3), new LuaCSFunction(set_theStrData3));
		L.RegVar("theStrData4", new LuaCSFunction(get_theStrData4), new LuaCSFunction(set_theStrData4));
		L.RegVar("theStrData5", new LuaCSFunction(get_theStrData5), new LuaCSFunction(set_theStrData5));
		L.RegVar("theStrData6", new LuaCSFunction(get_theStrData6), new LuaCSFunction(set_theStrData6));
		L.RegVar("theStrData7", new LuaCSFunction(get_theStrData7), new LuaCSFunction(set_theStrData7));
		L.RegVar("theStrData8", new LuaCSFunction(get_theStrData8), new LuaCSFunction(set_theStrData8));
		L.RegVar("theStrData9", new LuaCSFunction(get_theStrData9), new LuaCSFunction(set_theStrData9));
		// The theData fields are ints: their getters push integers, and their setters truncate the
		// Lua number they receive.
		L.RegVar("theData1", new LuaCSFunction(get_theData1), new LuaCSFunction(set_theData1));
		L.RegVar("theData2", new LuaCSFunction(get_theData2), new LuaCSFunction(set_theData2));
		L.RegVar("theData3", new LuaCSFunction(get_theData3), new LuaCSFunction(set_theData3));
		L.RegVar("theData4", new LuaCSFunction(get_theData4), new LuaCSFunction(set_theData4));
		L.RegVar("theData5", new LuaCSFunction(get_theData5), new LuaCSFunction(set_theData5));
		// Closes the class opened by BeginClass, so it must run last, after all members are
		// registered.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a target for native callbacks, which ahead-of-time
	/// platforms need in order to hand the static method to the Lua runtime as a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_15(System.IntPtr L)
	{
		// Builds the object with its parameterless constructor and pushes it onto the Lua stack as
		// the call's result.
		ToLua.PushValue(L, new Public_Data_15());
		// The return value tells Lua how many results were pushed: one, the new object.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData1(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the receiver that Lua indexed; for obj.theStrData1 it is obj itself.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds another type, this cast throws and the catch reports that
			// exception's own message. If o is null, the failure comes here or at the field read
			// below, and the catch turns it into the nil-index message.
			Public_Data_15 obj = (Public_Data_15)o;
			string ret = obj.theStrData1;
			// The field value is pushed as a Lua string, the single result counted by the return
			// below.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is non-null only once ToObject has returned an object, so testing it separates a
			// nil receiver from a real failure such as a bad cast. For example, reading
			// theStrData1 from nil yields "attempt to index theStrData1 on a nil value".
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int get_theStrData3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int get_theStrData4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int get_theStrData5(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int get_theStrData6(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int get_theStrData7(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			string ret = obj.theStrData7;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData7 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData8(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			string ret = obj.theStrData8;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData9(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			string ret = obj.theStrData9;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData9 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			int ret = obj.theData1;
			// The int is pushed unchanged, so any value in int range reads back in Lua as the same
			// number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int get_theData3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int get_theData4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			int ret = obj.theData4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Like the other getters, this reads only slot 1 and ignores any further stack values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData5(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			int ret = obj.theData5;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Assigning obj.theStrData1 = v in Lua calls this with obj in slot 1 and v in slot 2. It
	/// returns 0 because an assignment yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			// The new value is checked before the field is written. If slot 2 fails the string
			// check, the object is left unchanged, and since o is already set the error carries
			// e.Message.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData1 = arg0;
			// SetBack writes obj back into slot 1. If Public_Data_15 is a value type, the cast
			// above unboxed a copy, and without this step the assignment would never reach the
			// Lua-side object.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int set_theStrData3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int set_theStrData4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int set_theStrData5(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int set_theStrData6(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int set_theStrData7(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData7 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData7 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData8(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData8 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData9(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData9 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData9 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Follows the same flow as the string setters, except that the new value arrives as a Lua
	/// number and has to be narrowed to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero: 7.9 becomes 7
			// and -7.9 becomes -7, so fractional input is stored without rounding.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData1 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int set_theData3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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
	static int set_theData4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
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

	/// <summary>
	/// theData5 is the last int field. It keeps the same order as theData1: check, truncate, store,
	/// then SetBack. Checking first means a failed check never writes the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData5(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_15 obj = (Public_Data_15)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}
}
