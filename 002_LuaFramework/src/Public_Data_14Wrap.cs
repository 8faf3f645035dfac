/*
 * Exposes Public_Data_14 to Lua scripts. Register builds a Lua class for the type with a New
 * constructor, a __tostring handler and fourteen properties: nine string fields and five int
 * fields, each bound to a getter and a setter defined here. Every callback receives the raw Lua
 * state pointer and reads the target object from stack slot 1; setters also read the new value
 * from slot 2. Getters push one result and return 1, setters push nothing and return 0. Any
 * exception is passed to toluaL_exception and its result is returned, with a nil-specific message
 * when slot 1 gave no object.
 */
using System;
using LuaInterface;

public class Public_Data_14Wrap
{
	/// <summary>
	/// BeginClass opens the class for Public_Data_14 and EndClass closes it; each RegFunction and
	/// RegVar call in between attaches to that open class, so new members have to be registered
	/// between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Public_Data_14), null, null);
		// New maps to _CreatePublic_Data_14, which reads no arguments, so anything a script passes
		// to New is ignored and a default instance is built.
		L.RegFunction("New", _CreatePublic_Data_14);
		// __tostring is the Lua metamethod behind tostring(); it is served by the shared
		// ToLua.op_ToString rather than by a method in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs the name scripts index with its getter and setter; the string is the
		// Lua key, so renaming the C# field alone does not change what scripts write.
		L.RegVar("theStrData1", get_theStrData1, set_theStrData1);
		L.RegVar("theStrData2", get_theStrData2, set_theStrData2);
		L.RegVar("theStrData3", get_theStrData3, set_theStrData3);
		L.RegVar("theStrData4", get_theStrData4, set_theStrData4);
		L.RegVar("theStrData5", get_theStrData5, set_theStrData5);
		L.RegVar("theStrData6", get_theStrData6, set_theStrData6);
		L.RegVar("theStrData7", get_theStrData7, set_theStrData7);
		L.RegVar("theStrData8", get_theStrData8, set_theStrData8);
		L.RegVar("theStrData9", get_theStrData9, set_theStrData9);
		// The theData properties hold ints, so their callbacks use lua_pushinteger and
		// luaL_checknumber instead of the string calls.
		L.RegVar("theData1", get_theData1, set_theData1);
		L.RegVar("theData2", get_theData2, set_theData2);
		L.RegVar("theData3", get_theData3, set_theData3);
		L.RegVar("theData4", get_theData4, set_theData4);
		L.RegVar("theData5", get_theData5, set_theData5);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua code calls back
	/// into; ahead-of-time compiled runtimes need it on static methods handed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_14(IntPtr L)
	{
		// Returning 1 tells Lua that one value, the new instance just pushed, is the result of
		// New.
		ToLua.PushValue(L, new Public_Data_14());
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData1(IntPtr L)
	{
		// Declared outside the try so the catch can tell a missing object apart from other
		// failures.
		object o = null;

		try
		{
			// Slot 1 is the indexed object, x in x.theStrData1. If ToObject yields null, the cast
			// or the field read throws and the catch sees o == null; if slot 1 holds an object of
			// another type, the cast throws while o is set.
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
			string ret = obj.theStrData1;
			// The field's string is the single value pushed, which is why the method returns 1.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// With o null the message mimics Lua's own nil-index error, for example reading
			// x.theStrData1 when x is nil; otherwise the exception's message, such as a failed
			// cast, is passed on.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			// Same read path as theStrData1: slot 1 is the object, and one string is pushed back.
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
			Public_Data_14 obj = (Public_Data_14)o;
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
			// An error in the cast or the read lands in the catch before anything is pushed.
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
			Public_Data_14 obj = (Public_Data_14)o;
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
			// Slot 1 again supplies the object whose field is returned.
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
	static int get_theStrData7(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
	static int get_theStrData8(IntPtr L)
	{
		object o = null;

		try
		{
			// Only the field name differs from the other string getters; a nil object gives that
			// name in the error text.
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
	static int get_theStrData9(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
	static int get_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			// The int getters follow the string getters' flow; only the pushed type changes.
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
			int ret = obj.theData1;
			// The int field is pushed with lua_pushinteger, so no string conversion takes place.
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
			Public_Data_14 obj = (Public_Data_14)o;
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
			// Slot 1 must hold a Public_Data_14, or the cast fails and its message is reported.
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
			Public_Data_14 obj = (Public_Data_14)o;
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
			// The last getter; like the rest it leaves one value on the stack.
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
		// Kept outside the try for the same nil check used by the getters.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
			// Slot 2 is the assigned value, v in x.theStrData1 = v. CheckString runs before the
			// assignment, so if it fails the field keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData1 = arg0;
			// Runs after the assignment, so the object passed back for slot 1 already carries the
			// new value.
			ToLua.SetBack(L, 1, obj);
			// Returning 0 tells Lua the assignment leaves no results.
			return 0;
		}
		catch (Exception e)
		{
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
			Public_Data_14 obj = (Public_Data_14)o;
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
			Public_Data_14 obj = (Public_Data_14)o;
			// The incoming value is checked before the object is changed.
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
			Public_Data_14 obj = (Public_Data_14)o;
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
			Public_Data_14 obj = (Public_Data_14)o;
			// As in every setter, an exception from the check or the cast skips both the
			// assignment and SetBack.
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
			Public_Data_14 obj = (Public_Data_14)o;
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
	static int set_theStrData7(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
			// The string from slot 2 replaces the field only when the object cast has already
			// succeeded.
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
	static int set_theStrData8(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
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
	static int set_theStrData9(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
			// The last string setter; the object is handed back to slot 1 just as in the first.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_14 obj = (Public_Data_14)o;
			// luaL_checknumber returns a double and rejects non-numbers; the cast truncates toward
			// zero, so 3.9 stores 3 and -2.7 stores -2. C# leaves the result unspecified for
			// numbers outside the int range.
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
			Public_Data_14 obj = (Public_Data_14)o;
			// Same truncation as theData1: 10.5 becomes 10.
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
			Public_Data_14 obj = (Public_Data_14)o;
			// A failed number check leaves theData3 unchanged, because the assignment comes after
			// it.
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
			Public_Data_14 obj = (Public_Data_14)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData4 = arg0;
			// SetBack receives obj with theData4 already updated.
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
			Public_Data_14 obj = (Public_Data_14)o;
			// The final setter applies the same double-to-int truncation and error path.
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
