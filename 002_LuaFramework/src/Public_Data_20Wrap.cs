/*
 * Exposes the Public_Data_20 type to Lua through the ToLua binding layer, so scripts can create a
 * default value and read or write its nine string fields, theStrData1 through theStrData9, as
 * ordinary Lua fields. Register must run against a LuaState before any script touches the type. It
 * records a constructor, a string conversion and one getter/setter pair per field. Each getter and
 * setter is a static native callback that takes its target from stack slot 1 and performs one
 * field access. It turns any managed exception into a Lua error instead of letting it escape into
 * native code.
 */
using System;
using LuaInterface;

public class Public_Data_20Wrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table for the type and passes null for the base type, so no
		// inherited members are bound here; every RegFunction and RegVar call must stay between
		// this and EndClass.
		L.BeginClass(typeof(Public_Data_20), null, null);
		// Scripts call New; _CreatePublic_Data_20 reads no arguments, so any that are passed are
		// ignored.
		L.RegFunction("New", new LuaCSFunction(Public_Data_20Wrap._CreatePublic_Data_20));
		// Routes tostring on a wrapped value through the shared ToLua conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a script-facing field name with its getter and setter, so reading
		// obj.theStrData1 calls get_theStrData1 and assigning it calls set_theStrData1; changing
		// the string changes only the name Lua sees.
		L.RegVar("theStrData1", new LuaCSFunction(Public_Data_20Wrap.get_theStrData1), new LuaCSFunction(Public_Data_20Wrap.set_theStrData1));
		L.RegVar("theStrData2", new LuaCSFunction(Public_Data_20Wrap.get_theStrData2), new LuaCSFunction(Public_Data_20Wrap.set_theStrData2));
		L.RegVar("theStrData3", new LuaCSFunction(Public_Data_20Wrap.get_theStrData3), new LuaCSFunction(Public_Data_20Wrap.set_theStrData3));
		L.RegVar("theStrData4", new LuaCSFunction(Public_Data_20Wrap.get_theStrData4), new LuaCSFunction(Public_Data_20Wrap.set_theStrData4));
		L.RegVar("theStrData5", new LuaCSFunction(Public_Data_20Wrap.get_theStrData5), new LuaCSFunction(Public_Data_20Wrap.set_theStrData5));
		L.RegVar("theStrData6", new LuaCSFunction(Public_Data_20Wrap.get_theStrData6), new LuaCSFunction(Public_Data_20Wrap.set_theStrData6));
		L.RegVar("theStrData7", new LuaCSFunction(Public_Data_20Wrap.get_theStrData7), new LuaCSFunction(Public_Data_20Wrap.set_theStrData7));
		L.RegVar("theStrData8", new LuaCSFunction(Public_Data_20Wrap.get_theStrData8), new LuaCSFunction(Public_Data_20Wrap.set_theStrData8));
		L.RegVar("theStrData9", new LuaCSFunction(Public_Data_20Wrap.get_theStrData9), new LuaCSFunction(Public_Data_20Wrap.set_theStrData9));
		// Closes the class table, so anything registered after this point would not belong to
		// Public_Data_20.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua as a
	/// callback; every function registered in Register carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePublic_Data_20(IntPtr L)
	{
		// No constructor is called: the pushed value is default(Public_Data_20), with every field
		// at its default.
		ToLua.PushValue(L, default(Public_Data_20));
		// The return value is the count of results pushed for Lua, here one.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData1(IntPtr L)
	{
		// obj starts null so the catch can tell whether a target was found; if ToObject itself
		// throws, obj is still null and the nil-index message is reported.
		object obj = null;
		int result;
		try
		{
			// Slot 1 holds the receiver, because for obj.theStrData1 Lua passes obj itself as the
			// first argument.
			obj = ToLua.ToObject(L, 1);
			// A nil receiver makes this cast or the field read below throw, and the catch turns
			// that into the "attempt to index" error.
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData1;
			// Pushes the field as a Lua string, and result 1 reports that single return value.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the Lua error with the chosen message, and its return value
			// becomes this callback's result.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Same steps as get_theStrData1, applied to theStrData2; each getter differs only in
			// the field it reads and the field name in its error text.
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData2;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData2 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData3;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData3 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData4(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData4;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData4 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData5(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData5;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData5 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData6(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData6;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData7(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData7;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData7 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData8(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData8;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData8 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData9(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The last getter follows the same pattern; adding a field needs a new getter, a new
			// setter and a RegVar line in Register.
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string s = public_Data_20.theStrData9;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData9 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData1(IntPtr L)
	{
		// As in the getters, a null obj at catch time selects the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			// Slot 2 holds the right-hand side of the assignment: for obj.theStrData1 = "a", obj
			// is in slot 1 and "a" is in slot 2. A value CheckString does not accept raises an
			// error that lands in the catch.
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData1 = text;
			// When Public_Data_20 is a value type, the cast above unboxes a separate copy, so the
			// assignment changes only the local; SetBack writes the modified local back into slot
			// 1 so the change reaches the Lua-side value.
			ToLua.SetBack(L, 1, public_Data_20);
			// An assignment returns nothing to Lua, so the result count is zero.
			result = 0;
		}
		catch (Exception e)
		{
			// A failure in CheckString also lands here; since obj is already set by then, it
			// reports e.Message rather than the nil text.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Same sequence as set_theStrData1, applied to theStrData2. Keep the order of read,
			// check, assign and SetBack, since SetBack must follow the field assignment to carry
			// the new value.
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData2 = text;
			ToLua.SetBack(L, 1, public_Data_20);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData2 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData3 = text;
			ToLua.SetBack(L, 1, public_Data_20);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData3 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData4(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData4 = text;
			ToLua.SetBack(L, 1, public_Data_20);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData4 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData5(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData5 = text;
			ToLua.SetBack(L, 1, public_Data_20);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData5 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData6(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData6 = text;
			ToLua.SetBack(L, 1, public_Data_20);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData7(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData7 = text;
			ToLua.SetBack(L, 1, public_Data_20);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData7 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData8(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData8 = text;
			ToLua.SetBack(L, 1, public_Data_20);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData8 on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData9(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The last setter repeats the pattern for theStrData9, reading the receiver from slot
			// 1 and the new string from slot 2.
			obj = ToLua.ToObject(L, 1);
			Public_Data_20 public_Data_20 = (Public_Data_20)obj;
			string text = ToLua.CheckString(L, 2);
			public_Data_20.theStrData9 = text;
			ToLua.SetBack(L, 1, public_Data_20);
			result = 0;
		}
		catch (Exception e)
		{
			// Uses the same error choice as every other accessor: the nil-index text when no
			// receiver was obtained, otherwise the exception's own message.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index theStrData9 on a nil value" : e.Message);
		}
		return result;
	}
}
