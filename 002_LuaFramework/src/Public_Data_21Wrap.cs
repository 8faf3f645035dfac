/*
 * Exposes Public_Data_21 to Lua scripts through the ToLua binding. Register declares the type on a
 * LuaState and binds a New constructor, a __tostring handler and thirty read/write fields,
 * theData1 to theData30, each to a static callback below. Lua calls those callbacks with a raw
 * state pointer. Each getter reads the object from stack slot 1 and pushes one integer; each
 * setter also reads a number from slot 2, stores it, and writes the changed object back to slot 1.
 * Register must run on a state before Lua code uses these names, and every getter and setter turns
 * a .NET exception into a Lua error.
 */
using System;
using LuaInterface;

public class Public_Data_21Wrap
{
	/// <summary>
	/// Called once per LuaState during binding setup. BeginClass opens a registration scope for
	/// Public_Data_21 with no base type (the null argument). Every RegFunction and RegVar that
	/// follows attaches to that scope, and EndClass closes it, so new members belong between the
	/// two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Public_Data_21), null);
		// Lua's New maps to _CreatePublic_Data_21, which reads no arguments.
		L.RegFunction("New", _CreatePublic_Data_21);
		// __tostring is the metamethod that tostring() and print use. It is routed to ToLua's
		// generic op_ToString rather than to a callback specific to this type.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with its getter and setter. In Lua, obj.theData1 runs
		// get_theData1 and obj.theData1 = v runs set_theData1. The names are plain strings, so
		// renaming the C# field does not change the name Lua sees.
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
		L.RegVar("theData16", get_theData16, set_theData16);
		L.RegVar("theData17", get_theData17, set_theData17);
		L.RegVar("theData18", get_theData18, set_theData18);
		L.RegVar("theData19", get_theData19, set_theData19);
		L.RegVar("theData20", get_theData20, set_theData20);
		L.RegVar("theData21", get_theData21, set_theData21);
		L.RegVar("theData22", get_theData22, set_theData22);
		L.RegVar("theData23", get_theData23, set_theData23);
		L.RegVar("theData24", get_theData24, set_theData24);
		L.RegVar("theData25", get_theData25, set_theData25);
		L.RegVar("theData26", get_theData26, set_theData26);
		L.RegVar("theData27", get_theData27, set_theData27);
		L.RegVar("theData28", get_theData28, set_theData28);
		L.RegVar("theData29", get_theData29, set_theData29);
		// theData30 is the last of the thirty fields. Adding a field needs both a RegVar here and
		// a matching getter and setter pair below.
		L.RegVar("theData30", get_theData30, set_theData30);
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New. It pushes default(Public_Data_21) and returns 1, the count of values left
	/// for Lua. Arguments passed from Lua are never read, so New(5) gives the same result as New().
	/// Unlike the accessors, this method has no try/catch. MonoPInvokeCallback marks the static
	/// method as callable from native code, which ahead-of-time compiled Mono and IL2CPP builds
	/// need for methods handed to the Lua C library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePublic_Data_21(IntPtr L)
	{
		ToLua.PushValue(L, default(Public_Data_21));
		return 1;
	}

	/// <summary>
	/// Getter for theData1, run when Lua reads the field; Lua passes the object being indexed at
	/// stack slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData1(IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether a failure happened before
		// any object was obtained.
		object o = null;

		try {
			// ToObject fetches the .NET object at slot 1. If that slot holds nil, o stays null and
			// the catch reports the nil-index message.
			o = ToLua.ToObject(L, 1);
			// The cast throws when slot 1 holds a different type or null. A non-null value of the
			// wrong type is reported with the exception's own message, not the nil message.
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData1;
			// The int field is pushed as a Lua number, so a stored 42 reads back in Lua as 42.
			LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that exactly one value, the field, was pushed as the result.
			return 1;
		}
		catch(Exception e) {
			// toluaL_exception turns the .NET exception into a Lua error, and its return value
			// goes straight back to Lua. The message depends on whether o was ever set. A nil at
			// slot 1 gives "attempt to index theData1 on a nil value"; any other failure passes
			// e.Message through.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData2 by the same steps as get_theData1; a nil object gives an error that names
	/// theData2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData2(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData3; reading never changes the object, so there is no SetBack call here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData3(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData4; a negative value such as -5 reaches Lua as -5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData4(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData5; any Lua value at slot 1 other than a Public_Data_21 fails the cast and
	/// reports e.Message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData5(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData5;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData6 and leaves one value on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData6(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData6;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData7; called with a nil object, it errors with the nil-index text for theData7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData7(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData7;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData7 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData8; the Lua field name comes from the RegVar string, not from this method's
	/// name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData8(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData8;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData8 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData9; the value pushed is whatever the last set_theData9 stored, e.g. 12 after an
	/// assignment of 12.9.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData9(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData9;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData9 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData10 with the same try/catch layout as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData10(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData10;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData11; o stays null only when slot 1 yielded no object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData11(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData11;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData12 and returns 1 for its single pushed result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData12(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData12;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData12 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData13; this getter only reads, so other fields are unaffected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData13(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData13;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData14; a value stored as 0 by truncating -0.4 reads back as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData14(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData14;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData15; cast failures on a non-null object surface with the runtime's own message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData15(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData15;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData16 from the object at slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData16(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData16;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData16 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData17; a nil receiver produces "attempt to index theData17 on a nil value".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData17(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData17;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData17 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData18, pushing an integer and returning one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData18(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData18;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData18 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData19 by the shared getter steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData19(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData19;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData20; nothing is written back to the Lua side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData20(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData20;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData20 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData21; the field name matches the RegVar entry "theData21".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData21(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData21;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData21 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData22; e.g. after obj.theData22 = 100 in Lua, this pushes 100.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData22(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData22;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData22 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData23 and reports failures through toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData23(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData23;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData23 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData24 from slot 1 without touching slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData24(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData24;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData24 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData25; any exception becomes a Lua error instead of leaving the callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData25(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData25;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData25 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData26 and leaves one value for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData26(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData26;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData26 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData27; a wrong-typed receiver fails at the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData27(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData27;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData27 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData28 with the common getter layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData28(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData28;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData28 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData29; a stored 1 reads back as 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData29(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData29;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData29 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads theData30, the last getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theData30(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int ret = obj.theData30;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData30 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for theData1, run for obj.theData1 = v in Lua. Slot 1 holds the object and slot 2 the
	/// new value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData1(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			// luaL_checknumber requires slot 2 to be a number and returns it as a double. The
			// (int) cast then drops any fraction toward zero, so 3.9 stores 3 and -2.7 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// This writes into obj, the local produced by the cast, not directly into the instance
			// Lua holds.
			obj.theData1 = arg0;
			// SetBack stores obj back into the Lua value at slot 1. If Public_Data_21 is a value
			// type, the cast yields a copy, and without this step the new theData1 would be lost
			// when the setter returns.
			ToLua.SetBack(L, 1, obj);
			// Returns 0 because an assignment in Lua yields no values.
			return 0;
		}
		catch(Exception e) {
			// Uses the same error routing as the getter: a nil object gives the nil-index message,
			// and a failure after o is set gives e.Message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData2 by the same steps as set_theData1; 8.6 from Lua stores 8.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData2(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData2 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData3; only theData3 changes, and the other fields of the written-back object keep
	/// their values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData3(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData3 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData4; -0.5 from Lua truncates to 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData4(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData4 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData5, then writes the object back to slot 1 so Lua sees the change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData5(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData6; a whole number such as 7 is stored unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData6(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData6 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData7; a nil receiver reports the nil-index message for theData7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData7(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData7 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData7 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData8 from the number at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData8(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData8 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData8 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData9; 12.9 stores 12 because the cast truncates.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData9(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData9 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData9 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData10 and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData10(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData10 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData11; dropping the SetBack line would risk the change staying only in the local
	/// copy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData11(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData11 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData12 through the shared setter steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData12(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData12 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData12 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData13; -3.99 stores -3, truncated toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData13(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData13 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData14 on the object at slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData14(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData14 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData15; a wrong-typed receiver fails at the cast and reports e.Message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData15(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData15 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData16 and writes the object back to slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData16(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData16 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData16 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData17 from a Lua number converted to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData17(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData17 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData17 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData18; 2.0 stores 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData18(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData18 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData18 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData19 with the common try/catch layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData19(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData19 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData20; the error text for a nil receiver names theData20.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData20(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData20 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData20 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData21; the Lua name "theData21" maps here through Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData21(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData21 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData21 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData22; a later get_theData22 returns the stored integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData22(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData22 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData22 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData23, changing only that field before SetBack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData23(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData23 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData23 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData24 from slot 2 and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData24(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData24 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData24 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData25; 0.999 stores 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData25(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData25 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData25 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData26 via the shared setter steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData26(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData26 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData26 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData27 and writes the result back to slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData27(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData27 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData27 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData28; exceptions become Lua errors through toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData28(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData28 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData28 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData29 from the number in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData29(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData29 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData29 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets theData30, the last setter, with the same steps as the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theData30(IntPtr L)
	{
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Public_Data_21 obj = (Public_Data_21)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.theData30 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData30 on a nil value" : e.Message);
		}
	}
}
