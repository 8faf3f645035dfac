/*
 * Exposes Public_Data_12 objects to Lua through ToLua. Register builds a class table with a "New"
 * constructor, a tostring handler and eleven read/write fields, six of type string and five of
 * type int, and binds each field to its own getter and setter callback. Every callback takes the
 * target object from Lua stack slot 1. Getters push one value and return 1; setters read the new
 * value from slot 2, assign it, write the object back and return 0. Register must run on a
 * LuaState before Lua code can construct or index these objects.
 */
using System;
using LuaInterface;

public class Public_Data_12Wrap
{
	public static void Register(LuaState L)
	{
		// Passing null as the base type registers the class with no Lua-side parent. Every
		// RegFunction and RegVar call up to EndClass attaches to this class table.
		L.BeginClass(typeof(Public_Data_12), null, null);
		// The constructor callback reads nothing from the stack, so any arguments passed to New
		// from Lua are ignored.
		L.RegFunction("New", _CreatePublic_Data_12);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each name is the key Lua code uses to index the object. Reading that key calls the
		// getter, and assigning to it calls the setter.
		L.RegVar("theStrData1", get_theStrData1, set_theStrData1);
		L.RegVar("theStrData2", get_theStrData2, set_theStrData2);
		L.RegVar("theStrData3", get_theStrData3, set_theStrData3);
		L.RegVar("theStrData4", get_theStrData4, set_theStrData4);
		L.RegVar("theStrData5", get_theStrData5, set_theStrData5);
		L.RegVar("theStrData6", get_theStrData6, set_theStrData6);
		// The theData fields cross the boundary as Lua integers, and the theStrData fields above
		// cross as Lua strings.
		L.RegVar("theData1", get_theData1, set_theData1);
		L.RegVar("theData2", get_theData2, set_theData2);
		L.RegVar("theData3", get_theData3, set_theData3);
		L.RegVar("theData4", get_theData4, set_theData4);
		L.RegVar("theData5", get_theData5, set_theData5);
		// Registrations made after EndClass no longer attach to the Public_Data_12 table.
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_12(IntPtr L)
	{
		// The object is always built with the parameterless constructor, so it starts with that
		// constructor's field values.
		Public_Data_12 obj = new Public_Data_12();
		ToLua.PushValue(L, obj);
		// The return value is the number of results left on the Lua stack, here the single new
		// object.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData1(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver apart from other
		// failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds another type, the cast throws InvalidCastException. If slot 1 is
			// nil, o stays null and the field access on the next line throws instead.
			Public_Data_12 obj = (Public_Data_12)o;
			string ret = obj.theStrData1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is null, the caller gets the fixed nil-index message. Otherwise the
			// exception's own message is passed through.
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
			// The int is pushed unchanged as a Lua integer, so it cannot lose precision on the way
			// out.
			int ret = obj.theData1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// This getter follows the same nil-or-message rule as the string getters.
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
			int ret = obj.theData3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The error text names the field so a failed read can be traced to its Lua expression.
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_12 obj = (Public_Data_12)o;
			// CheckString validates slot 2 before the assignment. A bad argument therefore throws
			// first and leaves the field unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData1 = arg0;
			// SetBack writes the modified object back into slot 1. If Public_Data_12 is a value
			// type, the cast above produced a copy, and without this step the change would be
			// lost.
			ToLua.SetBack(L, 1, obj);
			// Setters return 0 because they leave no results for the Lua caller.
			return 0;
		}
		catch (Exception e)
		{
			// A failure in CheckString also lands here, and since o is already set, its own
			// message is reported.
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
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
			Public_Data_12 obj = (Public_Data_12)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero. For example,
			// 3.9 becomes 3 and -2.7 becomes -2, so fractional Lua numbers are silently cut down.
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
	static int set_theData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_12 obj = (Public_Data_12)o;
			// The same truncation applies here: assigning 7.5 from Lua stores 7.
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
			Public_Data_12 obj = (Public_Data_12)o;
			// The number is checked before the field is written, so a non-numeric argument leaves
			// theData3 as it was.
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
			Public_Data_12 obj = (Public_Data_12)o;
			// The checked number is truncated to int before the assignment, the same way as in the
			// other int setters.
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
			Public_Data_12 obj = (Public_Data_12)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData5 = arg0;
			// The write-back keeps the Lua-side object in step with the change, just as in every
			// other setter.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// If slot 1 is nil, the assignment fails and the fixed nil-index message is reported.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}
}
