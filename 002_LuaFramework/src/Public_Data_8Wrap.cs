/*
 * Exposes a Public_Data_8 value to Lua scripts through the ToLua binding. Register declares the
 * type to a LuaState and attaches a New constructor, a tostring metamethod, and a getter/setter
 * pair for each of six string fields and twenty int fields. Each accessor is a static callback
 * that Lua invokes with the target object in stack slot 1 and, for setters, the new value in slot
 * 2. Getters read one field and push it back as a single Lua result. Setters convert and store the
 * argument, then write the updated object back into slot 1. Every accessor uses the same error
 * handling, which reports a nil receiver as an indexing error.
 */
using System;
using LuaInterface;
public class Public_Data_8Wrap
{
	/// <summary>
	/// Run this once per LuaState before scripts touch Public_Data_8; it only installs callbacks
	/// and reads or writes no field. Each name string passed to RegFunction or RegVar is the key
	/// Lua code uses, so renaming a field means changing both the string and the matching accessor
	/// pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for Public_Data_8, with the two null arguments leaving the other
		// BeginClass parameters unset. The RegFunction and RegVar calls that follow sit between
		// this call and EndClass so that they land in this class table.
		L.BeginClass(typeof(Public_Data_8), null, null);
		// Lua sees New as the constructor; the callback behind it takes nothing from the stack and
		// always yields the default value of the type.
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_8));
		// Lua's tostring conversion goes through ToLua.op_ToString rather than through a callback
		// defined in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter under one key: reading theStrData1 in Lua calls
		// get_theStrData1, and assigning it calls set_theStrData1.
		L.RegVar("theStrData1", new LuaCSFunction(get_theStrData1), new LuaCSFunction(set_theStrData1));
		L.RegVar("theStrData2", new LuaCSFunction(get_theStrData2), new LuaCSFunction(set_theStrData2));
		L.RegVar("theStrData3", new LuaCSFunction(get_theStrData3), new LuaCSFunction(set_theStrData3));
		L.RegVar("theStrData4", new LuaCSFunction(get_theStrData4), new LuaCSFunction(set_theStrData4));
		L.RegVar("theStrData5", new LuaCSFunction(get_theStrData5), new LuaCSFunction(set_theStrData5));
		L.RegVar("theStrData6", new LuaCSFunction(get_theStrData6), new LuaCSFunction(set_theStrData6));
		// The int fields are registered the same way, numbered 1 to 20; their setters truncate Lua
		// numbers to int, whereas the string setters store the argument as given.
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
		L.RegVar("theData16", new LuaCSFunction(get_theData16), new LuaCSFunction(set_theData16));
		L.RegVar("theData17", new LuaCSFunction(get_theData17), new LuaCSFunction(set_theData17));
		L.RegVar("theData18", new LuaCSFunction(get_theData18), new LuaCSFunction(set_theData18));
		L.RegVar("theData19", new LuaCSFunction(get_theData19), new LuaCSFunction(set_theData19));
		L.RegVar("theData20", new LuaCSFunction(get_theData20), new LuaCSFunction(set_theData20));
		// Closes the class table opened by BeginClass, pairing with that call.
		L.EndClass();
	}

	/// <summary>
	/// Backs the New entry. It reads nothing from the Lua stack, so any arguments passed to New in
	/// Lua have no effect, and it reports exactly one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_8(IntPtr L)
	{
		// If Public_Data_8 is a value type, this pushes an instance with null string fields and
		// zero int fields; if it is a reference type, this pushes nil.
		ToLua.PushValue(L, default(Public_Data_8));
		return 1;
	}

	/// <summary>
	/// All the get_ accessors below share this shape: fetch the receiver from slot 1, read one
	/// field, push it, and return 1 to tell Lua one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theStrData1(IntPtr L)
	{
		// Declared before the try so the catch block can tell whether a receiver had been obtained
		// when the failure happened.
		object o = null;

		try
		{
			// Slot 1 holds the Lua value being indexed, the object on the left of the field access
			// in the script.
			o = ToLua.ToObject(L, 1);
			// A null o makes either this cast or the field read below throw, and the catch turns
			// that into the nil-value message; a value of some other type throws
			// InvalidCastException, whose own message is reported instead.
			Public_Data_8 obj = (Public_Data_8)o;
			string ret = obj.theStrData1;
			// The field's string is handed to Lua as is, with no conversion or length check on the
			// C# side.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// o is also still null if ToObject itself threw, so that failure gets the same
			// nil-value text; only failures after a non-null receiver was obtained pass the
			// exception's own message through.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string ret = obj.theStrData2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theStrData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string ret = obj.theStrData3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theStrData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string ret = obj.theStrData4;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theStrData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string ret = obj.theStrData5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theStrData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string ret = obj.theStrData6;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The int getters differ from the string ones only in the field type and the push call, and
	/// theData1 through theData20 all follow this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData1;
			// Every int value fits a Lua integer, so Lua sees exactly the stored value; for
			// example, -5 stays -5 and 0 stays 0.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData5;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData6;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData7(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData7;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData7 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData8(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData8;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData9(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData9;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData9 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData10;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData11(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData11;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData11 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData12(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData12;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData12 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData13(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData13;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData13 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData14(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData14;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData14 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData15(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData15;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData16(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			// No range or sign check applies on the way out, so negative or extreme int values
			// reach Lua unchanged.
			int ret = obj.theData16;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData16 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData17(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData17;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData17 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData18(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData18;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData18 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData19(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is fetched afresh from slot 1 on every call and nothing is cached
			// between calls, so each read reflects the object's current field.
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData19;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData19 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData20(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int ret = obj.theData20;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData20 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// All the set_ accessors share this shape: slot 1 is the receiver, slot 2 is the value being
	/// assigned, and the method returns 0 because an assignment leaves no results on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			// Slot 2 is validated as a string before anything is stored, so a failed check leaves
			// the field unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			// obj is the local produced by the cast; when Public_Data_8 is a value type it is an
			// unboxed copy, so this assignment alone does not change the value Lua holds.
			obj.theStrData1 = arg0;
			// For a value-type receiver, this write-back is what carries the new field to the Lua
			// side; without it, Lua's copy would keep the old value.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			// A nil receiver and a failed assignment share this handler; a bad slot 2 argument
			// with a valid receiver surfaces the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData2 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData3 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData4 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData6 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The int setters follow the string setter shape but read slot 2 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			// The double from luaL_checknumber is cast to int, which drops the fraction toward
			// zero, so 3.9 stores 3 and -3.9 stores -3. Values outside the int range, and NaN,
			// have no defined int result under C#'s unchecked conversion, so what gets stored for
			// them is not predictable.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData1 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData7(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData8(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData9(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData10 = arg0;
			// The write-back must come after the assignment; placed before it, slot 1 would
			// receive the old field value.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData11(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData12(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData13(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData14(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData15(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData15 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData16(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData16 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData16 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData17(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData17 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData17 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData18(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData18 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData18 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData19(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData19 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last accessor in the class; its name must match the set_theData20 reference passed in the
	/// theData20 RegVar entry in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData20(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_8 obj = (Public_Data_8)o;
			// Example: assigning 7.5 stores 7, and assigning 2147483647 stores that exact value,
			// the largest one the cast converts without going out of range.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData20 = arg0;
			ToLua.SetBack(L, 1, obj);
			// Returning 0 tells Lua the assignment produced no values.
			return 0;
		}
		catch(Exception e)
		{
			// The field name inside the message text is the only thing that differs between these
			// handlers, so it has to be updated whenever the field or its Lua key is renamed.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData20 on a nil value" : e.Message);
		}
	}
}
