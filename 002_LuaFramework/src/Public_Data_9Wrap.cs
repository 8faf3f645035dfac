/*
 * Exposes Public_Data_9 to Lua through the ToLua binding layer. Register declares a Lua class with
 * a constructor, a string conversion and 21 fields: six strings and fifteen integers, each bound
 * to a getter and a setter callback. Lua calls these static callbacks with a raw state pointer.
 * Each getter reads the object from stack slot 1 and pushes one value; each setter reads the
 * object from slot 1 and the new value from slot 2, assigns it, and writes the object back into
 * slot 1. Every callback turns a .NET exception into a Lua error whose text depends on whether the
 * receiver was nil.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state, so all data lives in the Public_Data_9 instances
/// that Lua code holds.
/// </summary>
public class Public_Data_9Wrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua script uses Public_Data_9. BeginClass opens the
	/// class, the Reg calls add members to it, and EndClass closes it, so every registration has to
	/// sit between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The first argument is the .NET type whose Lua metatable is being built; the later Reg
		// calls attach to this class until EndClass.
		L.BeginClass(typeof(Public_Data_9), null, null);
		// Lua scripts create instances through this "New" entry, which routes to
		// _CreatePublic_Data_9 and takes no arguments.
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_9));
		// Lets Lua's tostring on an instance use the shared ToLua conversion rather than a custom
		// one.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a Lua field name with the callback that reads it and the callback that
		// writes it. A misspelled name here makes the field invisible to Lua even though both
		// callbacks exist.
		L.RegVar("theStrData1", new LuaCSFunction(get_theStrData1), new LuaCSFunction(set_theStrData1));
		L.RegVar("theStrData2", new LuaCSFunction(get_theStrData2), new LuaCSFunction(set_theStrData2));
		L.RegVar("theStrData3", new LuaCSFunction(get_theStrData3), new LuaCSFunction(set_theStrData3));
		L.RegVar("theStrData4", new LuaCSFunction(get_theStrData4), new LuaCSFunction(set_theStrData4));
		L.RegVar("theStrData5", new LuaCSFunction(get_theStrData5), new LuaCSFunction(set_theStrData5));
		L.RegVar("theStrData6", new LuaCSFunction(get_theStrData6), new LuaCSFunction(set_theStrData6));
		// The fifteen theData fields are exchanged as integers: getters push them with
		// lua_pushinteger and setters truncate the incoming Lua number to int.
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
		// Closes the class opened by BeginClass; members registered after this line would not
		// belong to Public_Data_9.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled platforms require for callbacks handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_9(IntPtr L)
	{
		// Pushes a freshly constructed instance and reports one return value, so Lua's "New()"
		// yields that object. Any arguments passed from Lua are ignored.
		ToLua.PushValue(L, new Public_Data_9());
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theStrData1(IntPtr L)
	{
		// Declared before the try so the catch block can tell a nil receiver, where o stays null,
		// from other failures.
		object o = null;

		try
		{
			// Slot 1 holds the receiver, because Lua passes the indexed object as the first
			// argument of a field getter.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds a different type, the cast throws InvalidCastException and its
			// message reaches Lua. If it holds nil, reading the field below throws, and the catch
			// reports a nil index instead.
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theStrData1;
			// One string is pushed and 1 is returned, so Lua sees exactly one result for the field
			// read.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message is picked from o, not from the exception type. For example, "x = nil;
			// x.theStrData1" leaves o null and reports "attempt to index theStrData1 on a nil
			// value", while a wrong-type receiver reports the cast exception's own text.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			// Same receiver lookup as the other getters: the object comes from stack slot 1.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theStrData2;
			// Pushes the string field as the single result of the read.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver from slot 1; a nil there ends in the nil-index message below.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theStrData3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// The pattern repeats for theStrData4: fetch, cast, read, push one string.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theStrData4;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Any failure between this fetch and the push below is caught and reported for
			// theStrData5.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theStrData5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Last string getter; like the others it leaves the receiver untouched and only adds
			// one value to the stack.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theStrData6;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			// Integer getters follow the same fetch-and-cast path as the string getters but push
			// with lua_pushinteger.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData1;
			// The int field is pushed as a Lua integer, so Lua reads theData1 as a whole number
			// rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Receiver lookup for theData2; a nil receiver gives "attempt to index theData2 on a
			// nil value".
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Same steps for theData3: fetch the receiver, cast it, read the int, push one result.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// A wrong-type object in slot 1 surfaces here as the cast exception's message, not the
			// nil message.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// theData5 uses the identical getter shape; only the field and the error text differ.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData5;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData6 from stack slot 1.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData6;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData7 from stack slot 1.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData7;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData8; exceptions are converted in the catch below.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData8;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData9 from stack slot 1.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData9;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData10; the name in the error text must match the
			// registered field name.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData10;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData11 from stack slot 1.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData11;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData12 from stack slot 1.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData12;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData13 from stack slot 1.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData13;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Reads the receiver for theData14 from stack slot 1.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData14;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// Last integer getter; like the rest it returns one value and never changes the
			// object.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			var ret = obj.theData15;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData1(IntPtr L)
	{
		// Setters keep o outside the try for the same reason as getters: the catch uses it to
		// choose between the nil message and the exception's own text.
		object o = null;

		try
		{
			// For a field assignment, Lua passes the object in slot 1 and the assigned value in
			// slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			// ToLua.CheckString validates argument 2 as a string before anything is assigned, so a
			// rejected value leaves the field unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData1 = arg0;
			// Writes the modified object back into slot 1. If Public_Data_9 is a value type, the
			// cast above produced a copy, and without this call the assignment would be lost on
			// the Lua side.
			ToLua.SetBack(L, 1, obj);
			// Returning 0 tells Lua the assignment produces no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			// Same two-slot layout for theStrData2: receiver first, new string second.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData3(IntPtr L)
	{
		object o = null;

		try
		{
			// Receiver for theStrData3; a nil receiver fails when the field is assigned and is
			// reported as a nil index.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData4(IntPtr L)
	{
		object o = null;

		try
		{
			// Receiver for theStrData4, followed by the string check, assignment and write-back.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData5(IntPtr L)
	{
		object o = null;

		try
		{
			// Receiver for theStrData5; the order of check, assign and SetBack matches the other
			// setters.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theStrData6(IntPtr L)
	{
		object o = null;

		try
		{
			// Last string setter; it follows the same check, assign and write-back order.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			// Integer setters fetch the receiver exactly as the string setters do; only the value
			// conversion differs.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			// luaL_checknumber yields a double, and the int cast drops the fractional part toward
			// zero, so assigning 3.9 stores 3 and assigning -2.7 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData1 = arg0;
			// The write-back is needed for the same value-type reason as in the string setters.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData2; the value in slot 2 is truncated to int before assignment.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData3(IntPtr L)
	{
		object o = null;

		try
		{
			// Receiver for theData3; a non-number in slot 2 is rejected by the number check before
			// the field changes.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData4(IntPtr L)
	{
		object o = null;

		try
		{
			// Receiver for theData4, then truncation, assignment and write-back.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData5(IntPtr L)
	{
		object o = null;

		try
		{
			// Receiver for theData5; this setter has the same shape as every other integer setter.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData6(IntPtr L)
	{
		object o = null;

		try
		{
			// Receiver for theData6 from slot 1; the new value comes from slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData6 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData7 from slot 1; the new value comes from slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData7 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData8 from slot 1; fractional input such as 8.5 is stored as 8.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData8 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData9 from slot 1; the new value comes from slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData9 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData10 from slot 1; the new value comes from slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData10 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData11 from slot 1; the new value comes from slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData11 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData12 from slot 1; the new value comes from slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData12 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData13 from slot 1; the new value comes from slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData13 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Receiver for theData14 from slot 1; the new value comes from slot 2.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData14 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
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
			// Last setter: it fetches the receiver for theData15, truncates slot 2 to int,
			// assigns, writes back and returns no values.
			o = ToLua.ToObject(L, 1);
			Public_Data_9 obj = (Public_Data_9)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData15 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}
}
