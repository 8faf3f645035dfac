/*
 * Exposes the fields of Public_Data_2 to Lua as a New constructor, a __tostring handler and six
 * readable and writable fields: two numeric arrays and four strings. Register adds these entries
 * to the class table. Each later field access from Lua enters one of the static callbacks with the
 * object at stack slot 1 and, for writes, the new value at slot 2. Getters push one result.
 * Setters convert the Lua value, store it, write the object back into slot 1 and push nothing.
 * Every callback turns a thrown exception into a Lua error.
 */
using System;
using LuaInterface;

public class Public_Data_2Wrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call has to sit between BeginClass and EndClass so that it
		// attaches to the Public_Data_2 table.
		L.BeginClass(typeof(Public_Data_2), null, null);
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_2));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar binds a name to a getter and a setter, so reading theData_short from Lua
		// calls get_theData_short and assigning to it calls set_theData_short.
		L.RegVar("theData_short", new LuaCSFunction(get_theData_short), new LuaCSFunction(set_theData_short));
		L.RegVar("theData_int", new LuaCSFunction(get_theData_int), new LuaCSFunction(set_theData_int));
		L.RegVar("str_a", new LuaCSFunction(get_str_a), new LuaCSFunction(set_str_a));
		L.RegVar("str_b", new LuaCSFunction(get_str_b), new LuaCSFunction(set_str_b));
		L.RegVar("str_c", new LuaCSFunction(get_str_c), new LuaCSFunction(set_str_c));
		L.RegVar("str_d", new LuaCSFunction(get_str_d), new LuaCSFunction(set_str_d));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_2(IntPtr L)
	{
		// Nothing is read from the stack; a default Public_Data_2 is pushed, and returning 1 tells
		// Lua the call has one result.
		ToLua.PushValue(L, new Public_Data_2());
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData_short(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed. If Lua passed nil, o stays null, the cast or
			// field read throws, and the catch reports the index-on-nil message instead of the raw
			// exception text.
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			short[] ret = obj.theData_short;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message depends on o. A null o means the receiver itself was nil; otherwise the
			// exception's own message is kept, for example a cast failure when slot 1 holds an
			// object of another type.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData_short on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			int[] ret = obj.theData_int;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData_int on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_str_a(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string ret = obj.str_a;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_a on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_str_b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string ret = obj.str_b;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_b on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_str_c(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string ret = obj.str_c;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_c on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_str_d(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string ret = obj.str_d;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_d on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData_short(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			// Slot 2 holds the value assigned from Lua, read here as a short[] before the field is
			// touched.
			short[] arg0 = ToLua.CheckNumberArray<short>(L, 2);
			obj.theData_short = arg0;
			// If Public_Data_2 is a struct, the cast from o unboxes a copy, so the assignment
			// above changes only obj; SetBack puts obj back into slot 1 so that the updated value
			// replaces what was there.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData_short on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.theData_int = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData_int on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_str_a(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			// The string is read from slot 2 before assignment, so a failing conversion leaves
			// str_a unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.str_a = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_a on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_str_b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.str_b = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_b on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_str_c(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.str_c = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_c on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_str_d(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.str_d = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// Same error path as every accessor in this class, naming str_d in the nil message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_d on a nil value" : e.Message);
		}
	}
}
