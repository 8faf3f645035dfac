/*
 * Exposes Public_Data_4 to Lua as a New constructor, a __tostring handler and ten short fields,
 * theData1 through theData10, each with its own getter and setter. All twenty accessors follow one
 * pattern: read the object from stack slot 1 and cast it. A getter then pushes the field as a Lua
 * number. A setter converts slot 2 to short, stores it and writes the object back with SetBack.
 * Values cross as Lua numbers in both directions, so narrowing happens only in the setters, and a
 * nil receiver produces a fixed error message.
 */
using System;
using LuaInterface;

public class Public_Data_4Wrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the Public_Data_4 table and EndClass closes it. The ten RegVar lines
		// between them bind each field name to its getter and setter, so a new field needs a line
		// here plus both callbacks.
		L.BeginClass(typeof(Public_Data_4), null, null);
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_4));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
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
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_4(IntPtr L)
	{
		// The constructor reads nothing from the stack; it pushes a default-constructed object and
		// returns 1 as its result count.
		ToLua.PushValue(L, new Public_Data_4());
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			// If Lua indexes a nil value, o stays null, the cast or field read throws, and the
			// catch reports the nil message naming theData1.
			o = ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData1;
			// A short widens to a double without loss, so a stored -32768 reaches Lua as exactly
			// -32768.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is non-null, the exception's own text is kept, such as a cast failure when
			// slot 1 holds an object of another type.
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData2;
			LuaDLL.lua_pushnumber(L, ret);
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData3;
			LuaDLL.lua_pushnumber(L, ret);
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData4;
			// Like every getter here, this pushes one number and returns 1. Nothing is written
			// back because the object is not changed.
			LuaDLL.lua_pushnumber(L, ret);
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData5;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData6;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData7;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData8;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData9;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData10;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			// luaL_checknumber reads slot 2 as a double, and the cast narrows it to short by
			// truncating toward zero, so 3.9 becomes 3 and -3.9 becomes -3. C#'s unchecked
			// double-to-integer conversion gives no defined result for numbers outside
			// -32768..32767.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData1 = arg0;
			// If Public_Data_4 is a struct, the cast yields a copy, so the assignment changes only
			// obj; SetBack stores obj into slot 1 so the new value is kept on the Lua side.
			ToLua.SetBack(L, 1, obj);
			// Returns 0 because an assignment from Lua expects no result values.
			return 0;
		}
		catch (Exception e)
		{
			// o is set before the cast, so a non-nil object of the wrong type reports the cast
			// exception rather than the nil message.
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
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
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
			Public_Data_4 obj = (Public_Data_4)o;
			// The conversion happens before the field is assigned, so a non-number at slot 2 fails
			// here and theData3 keeps its old value.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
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
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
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
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			// For example, assigning 100.0 from Lua stores 100 in theData6, and a later read
			// through get_theData6 pushes 100 back.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData6 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData7 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData8 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			// An input such as 0.5 stores 0, since the fraction is dropped rather than rounded.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData9 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData10 = arg0;
			// Without this write-back, a struct-typed receiver would lose the assignment to
			// theData10 when the method returns.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// Like the other nineteen accessors, this hands the exception to toluaL_exception and
			// returns whatever that call returns.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}
}
