/*
 * Exposes Public_Data_7 to Lua through ToLua. Register declares the class on a LuaState and binds
 * a New constructor, a __tostring handler, and getter/setter pairs for ten string fields and
 * fifteen int fields. Each binding is a static callback that Lua invokes with the raw state
 * pointer. It reads the target object from stack slot 1, and setters also read the new value from
 * slot 2. Getters push one value and return 1. Setters write the field, hand the object back with
 * SetBack, and return 0. Every accessor routes exceptions through LuaDLL.toluaL_exception, and
 * reports a nil-index message when no object was obtained.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every member is static and works only on the LuaState or the stack
/// pointer passed in, so the callbacks can be invoked in any order once Register has run.
/// </summary>
public class Public_Data_7Wrap
{
	/// <summary>
	/// Must run on a LuaState before Lua scripts can use Public_Data_7. The strings given here are
	/// the keys scripts index, so renaming one breaks those scripts while the C# side still
	/// compiles.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class. The null second argument gives it no base type, and the RegFunction and
		// RegVar calls up to EndClass attach to this class.
		L.BeginClass(typeof(Public_Data_7), null);
		// Lua calls this as the class's New. _CreatePublic_Data_7 reads no arguments, so anything
		// passed to New is ignored.
		L.RegFunction("New", _CreatePublic_Data_7);
		// Lets tostring() on an instance go through the shared ToLua.op_ToString handler rather
		// than a per-class one.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. The name string, the C#
		// field read in both callbacks, and the text in their error messages are kept in step by
		// hand. Adding a field therefore means adding all of them together.
		L.RegVar("theStrData1", get_theStrData1, set_theStrData1);
		L.RegVar("theStrData2", get_theStrData2, set_theStrData2);
		L.RegVar("theStrData3", get_theStrData3, set_theStrData3);
		L.RegVar("theStrData4", get_theStrData4, set_theStrData4);
		L.RegVar("theStrData5", get_theStrData5, set_theStrData5);
		L.RegVar("theStrData6", get_theStrData6, set_theStrData6);
		L.RegVar("theStrData7", get_theStrData7, set_theStrData7);
		L.RegVar("theStrData8", get_theStrData8, set_theStrData8);
		L.RegVar("theStrData9", get_theStrData9, set_theStrData9);
		L.RegVar("theStrData10", get_theStrData10, set_theStrData10);
		// From here the fields are int. Their getters push integers, and their setters convert the
		// incoming Lua number with a cast.
		L.RegVar("theData1", get_theData1, set_theData1);
		L.RegVar("theData2", get_theData2, set_theData2);
		L.RegVar("theData3", get_theData3, set_theData3);
		L.RegVar("theData4", get_theData4, set_theData4);
		L.RegVar("theData5", get_theData5, set_theData5);
		L.RegVar("theData6", get_theData6, set_theData6);
		L.RegVar("theData7", get_theData7, set_theData7);
		L.RegVar("theData8", get_theData8, set_theData8);
		L.RegVar("theData9", get_theData9, set_theData9);
		L.RegVar("theData10", get_theData10, set_theData10);
		L.RegVar("theData11", get_theData11, set_theData11);
		L.RegVar("theData12", get_theData12, set_theData12);
		L.RegVar("theData13", get_theData13, set_theData13);
		L.RegVar("theData14", get_theData14, set_theData14);
		L.RegVar("theData15", get_theData15, set_theData15);
		// Ends the registration begun by BeginClass, so it has to stay after the last RegVar.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native Lua code, like every
	/// accessor below. The signature must match LuaCSFunction: an IntPtr state in, and the count of
	/// pushed results out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_7(IntPtr L)
	{
		// Pushes a fresh default-constructed instance. Returning 1 tells Lua that one value was
		// left on the stack as the result.
		ToLua.PushValue(L, new Public_Data_7());
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData1(IntPtr L)
	{
		// o is declared before the try so the catch can tell whether the object was obtained. If o
		// is still null there, the fixed nil-index text is reported instead of the exception's
		// message.
		object o = null;

		try
		{
			// Slot 1 holds the receiver; for obj.theStrData1 written in Lua, it is obj.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws InvalidCastException.
			// Because o is already set by then, the caught exception's own message is reported.
			Public_Data_7 obj = (Public_Data_7)o;
			string ret = obj.theStrData1;
			// Pushes the field's string as the single result.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Worked case: reading x.theStrData1 when slot 1 yields null leaves o null. The field
			// access then throws, and the message becomes the attempt-to-index text naming
			// theStrData1. Whatever toluaL_exception returns is passed straight back to Lua as
			// this callback's result.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			// Same shape as get_theStrData1. Only the field read and the name inside the catch
			// message differ.
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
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
			Public_Data_7 obj = (Public_Data_7)o;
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
			Public_Data_7 obj = (Public_Data_7)o;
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
			Public_Data_7 obj = (Public_Data_7)o;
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
			// Only the field name sets the string getters apart, so a change to their error
			// handling has to be repeated in each one.
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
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
			Public_Data_7 obj = (Public_Data_7)o;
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
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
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
			Public_Data_7 obj = (Public_Data_7)o;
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
	static int get_theStrData10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
			// Last string getter. It matches the theStrData10 entry in Register.
			string ret = obj.theStrData10;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			// Receiver comes from slot 1 exactly as in the string getters. Only the push below
			// differs for int fields.
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData1;
			// lua_pushinteger hands the int over as an integer, so Lua receives a number here, not
			// a string.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The field name inside this message is a literal. Copying this block for another
			// field requires changing it along with the field read.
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
			Public_Data_7 obj = (Public_Data_7)o;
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
			Public_Data_7 obj = (Public_Data_7)o;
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
			Public_Data_7 obj = (Public_Data_7)o;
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
			Public_Data_7 obj = (Public_Data_7)o;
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
	static int get_theData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData6;
			LuaDLL.lua_pushinteger(L, ret);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData7;
			LuaDLL.lua_pushinteger(L, ret);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData8;
			LuaDLL.lua_pushinteger(L, ret);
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
			Public_Data_7 obj = (Public_Data_7)o;
			// Returns the stored int as is. Any truncation already happened when set_theData9
			// stored it.
			int ret = obj.theData9;
			LuaDLL.lua_pushinteger(L, ret);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData10;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData11;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData12;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData13;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData14;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int ret = obj.theData15;
			// Same integer push as the other theData getters.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Last getter. It matches the theData15 entry in Register.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData1(IntPtr L)
	{
		// As in the getters, o starts null so a failure before the receiver is read gives the
		// nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
			// Slot 2 holds the value being assigned. If CheckString fails by throwing, o is
			// already set, so that exception's own message reaches Lua.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData1 = arg0;
			// Hands the updated object back for slot 1. It follows the assignment so that what is
			// handed back already holds the new value.
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			// Returns 0 because an assignment leaves no results for Lua.
			return 0;
		}
		catch (Exception e)
		{
			// The text says "index" even though this is an assignment, so setter and getter
			// failures on a nil receiver read alike.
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
			Public_Data_7 obj = (Public_Data_7)o;
			// The value is read before the receiver is used. For a nil receiver the message is
			// still the nil-index text, because the check is on o, not on which call failed.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData2 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData3 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData4 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData5 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData6 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData7 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData8 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData9 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData9 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theStrData10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
			string arg0 = ToLua.CheckString(L, 2);
			// After this write, get_theStrData10 returns the same string until another assignment.
			obj.theStrData10 = arg0;
			// Last string setter. It uses the same write-then-SetBack order as the others.
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_7 obj = (Public_Data_7)o;
			// luaL_checknumber yields a double, and the cast to int truncates toward zero.
			// Assigning 3.7 stores 3, and assigning -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData1 = arg0;
			// SetBack receives the object only after the truncated value has been stored in it.
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			return 0;
		}
		catch (Exception e)
		{
			// Same nil-receiver handling as the string setters.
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
			Public_Data_7 obj = (Public_Data_7)o;
			// Worked case: in Lua, obj.theData2 = 7 puts obj in slot 1 and 7 in slot 2, so arg0 is
			// 7 and theData2 becomes 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData2 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData3 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData4 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			// A fractional value loses its fraction here, so reading theData5 back can differ from
			// what Lua assigned: 5.5 comes back as 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData6 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData7 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			// Same conversion as the other int setters. A change to how numbers are read must be
			// repeated in all fifteen.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData8 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData9 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData10 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Stores the already-truncated int; nothing else on the object is touched.
			obj.theData11 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData12 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData13 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData14 = arg0;
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			return 0;
		}
		catch (Exception e)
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
			Public_Data_7 obj = (Public_Data_7)o;
			// Same truncation as set_theData1: 15.99 stores 15.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData15 = arg0;
			// Hands the receiver back after the write, as in every setter above.
			ToLua.SetBack(L, 1, (Public_Data_7)obj);
			// No values are pushed, matching the 0 returned by every setter.
			return 0;
		}
		catch (Exception e)
		{
			// Last setter. It matches the theData15 entry in Register, and its literal names the
			// same field.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}
}
