/*
 * Exposes the DorrirexNetPro type to Lua scripts through ToLua. Register builds a class table
 * holding a zero-argument constructor, a tostring hook and forty properties: twenty backed by int
 * members and twenty by string members. Each property is a pair of static callbacks. Both read the
 * target object from Lua stack slot 1; the getter then pushes the member's value, and the setter
 * reads a new value from slot 2 and stores it. Every callback wraps its work in try/catch and
 * hands any exception to LuaDLL.toluaL_exception, so C# failures surface to the script as Lua
 * errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Binding layer between ToLua and DorrirexNetPro. Each member is a static callback taking the Lua
/// state pointer and returning how many values it left on the Lua stack.
/// </summary>
public class DorrirexNetProWrap {
	/// <summary>
	/// Called once per LuaState during startup. Scripts cannot use DorrirexNetPro until this has run
	/// on the state they execute in.
	/// </summary>
	public static void Register(LuaState L) {
		// DorrirexNetPro is registered with System.Object as its base in the Lua type table.
		// BeginClass must come before any RegFunction or RegVar, and EndClass must close the
		// block, because registrations go into the class table that is currently open.
		L.BeginClass(typeof(DorrirexNetPro), typeof(System.Object), null);
		// Scripts call DorrirexNetPro.New() to reach _CreateDorrirexNetPro, which accepts only an
		// empty argument list.
		L.RegFunction("New", _CreateDorrirexNetPro);
		// tostring(obj) and print(obj) in Lua are routed to ToLua's shared op_ToString helper;
		// this class supplies no string conversion of its own.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs the name that Lua scripts index with a getter and a setter. The
		// string, not the C# member name, is what scripts see, so renaming a field on
		// DorrirexNetPro means updating the string, both methods and their error texts together.
		L.RegVar("data1", get_data1, set_data1);
		// data2 through data20 follow the same pairing. Each getter and setter below handles
		// exactly one name, so a further member needs its own RegVar line plus two new callbacks.
		L.RegVar("data2", get_data2, set_data2);
		L.RegVar("data3", get_data3, set_data3);
		L.RegVar("data4", get_data4, set_data4);
		L.RegVar("data5", get_data5, set_data5);
		L.RegVar("data6", get_data6, set_data6);
		L.RegVar("data7", get_data7, set_data7);
		L.RegVar("data8", get_data8, set_data8);
		L.RegVar("data9", get_data9, set_data9);
		L.RegVar("data10", get_data10, set_data10);
		L.RegVar("data11", get_data11, set_data11);
		L.RegVar("data12", get_data12, set_data12);
		L.RegVar("data13", get_data13, set_data13);
		L.RegVar("data14", get_data14, set_data14);
		L.RegVar("data15", get_data15, set_data15);
		L.RegVar("data16", get_data16, set_data16);
		L.RegVar("data17", get_data17, set_data17);
		L.RegVar("data18", get_data18, set_data18);
		L.RegVar("data19", get_data19, set_data19);
		L.RegVar("data20", get_data20, set_data20);
		// The sdata names bind to string members. Their getters push Lua strings and their setters
		// check for a string argument, unlike the data names above, which carry integers.
		L.RegVar("sdata1", get_sdata1, set_sdata1);
		L.RegVar("sdata2", get_sdata2, set_sdata2);
		L.RegVar("sdata3", get_sdata3, set_sdata3);
		L.RegVar("sdata4", get_sdata4, set_sdata4);
		L.RegVar("sdata5", get_sdata5, set_sdata5);
		L.RegVar("sdata6", get_sdata6, set_sdata6);
		L.RegVar("sdata7", get_sdata7, set_sdata7);
		L.RegVar("sdata8", get_sdata8, set_sdata8);
		L.RegVar("sdata9", get_sdata9, set_sdata9);
		L.RegVar("sdata10", get_sdata10, set_sdata10);
		L.RegVar("sdata11", get_sdata11, set_sdata11);
		L.RegVar("sdata12", get_sdata12, set_sdata12);
		L.RegVar("sdata13", get_sdata13, set_sdata13);
		L.RegVar("sdata14", get_sdata14, set_sdata14);
		L.RegVar("sdata15", get_sdata15, set_sdata15);
		L.RegVar("sdata16", get_sdata16, set_sdata16);
		L.RegVar("sdata17", get_sdata17, set_sdata17);
		L.RegVar("sdata18", get_sdata18, set_sdata18);
		L.RegVar("sdata19", get_sdata19, set_sdata19);
		L.RegVar("sdata20", get_sdata20, set_sdata20);
		// Closing the class finishes this type's table, so a RegVar placed after this line would
		// not be added to DorrirexNetPro.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native Lua code. Ahead-of-time
	/// compiled Mono targets need it on any method handed to Lua as a LuaCSFunction, and every
	/// callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDorrirexNetPro(IntPtr L) {
		// Any exception thrown while building or pushing the object is caught below and turned
		// into a Lua error, so it does not unwind through the native caller.
		try {
            // Constructor arguments start at stack slot 1. When a script writes
            // DorrirexNetPro.New(), no arguments are passed, so the count is 0.
            int count = LuaDLL.lua_gettop(L);

			// Only the empty call is accepted. DorrirexNetPro.New(1) gives a count of 1 and falls
			// to the else branch, since no constructor with parameters is bound.
			if (count == 0) {
				DorrirexNetPro obj = new DorrirexNetPro();
				// Pushes the new instance onto the Lua stack as the script-side handle to this C#
				// object; later property reads and writes receive it back in slot 1.
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, is the result of the call.
				return 1;
			}
			else {
				// luaL_throw raises the given message as a Lua error, and its result is passed
				// straight back as this callback's return count.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DorrirexNetPro.New");
			}
		}
		catch(Exception e) {
			// Converts a C# exception into a Lua error carrying that exception's details; this
			// overload takes no custom text, unlike the property callbacks below.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs when a script reads obj.data1. Lua supplies the indexed object in slot 1; the callback
	/// leaves one integer on the stack and returns 1, or raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data1(IntPtr L) {
		// Declared outside the try so the catch block can test whether slot 1 yielded any object;
		// that test picks the error text.
		object o = null;

		try {
			// If slot 1 gives no object, o stays null; the cast or the member read below then
			// fails, and the catch reports it as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, the cast throws InvalidCastException.
			// Because o is non-null then, the catch passes that exception's own message on instead
			// of the nil-value text.
			DorrirexNetPro obj = (DorrirexNetPro)o;
			// The member is read in full before anything is pushed, so a failure leaves no partial
			// result from this getter on the stack.
			int ret = obj.data1;
			// Hands the int to Lua as a number; a stored value of 42 reads back in the script as
			// 42.
			LuaDLL.lua_pushinteger(L, ret);
			// One pushed value, so the count is 1; Lua takes it as the result of the index
			// expression.
			return 1;
		}
		catch(Exception e) {
			// When slot 1 produced no object, the script sees the fixed text 'attempt to index
			// data1 on a nil value'; otherwise it sees the exception's own message, such as the
			// invalid-cast text.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads data2 by the same steps get_data1 uses for data1: object from slot 1, int pushed, one
	/// result. Only the member and the error text differ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data2(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data3(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data3 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Each data getter repeats one pattern, so any change to error handling or type conversion has
	/// to be made in all twenty copies, and in the setters, which share the same catch logic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data4(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data5(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data5;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data6(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data6;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data7(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data7;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data7 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Like every getter here, this one reads only slot 1; any extra values a caller leaves above
	/// it are ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data8(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data8;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data9(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data9;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data9 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The int is pushed without range checks, since any int value can be expressed as a Lua
	/// number; a stored -5 reads back as -5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data10(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data10;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data11(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data11;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data11 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data12(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data12;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data12 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data13(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data13;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Slot 1 is fetched with the unchecked ToObject and verified only by the C# cast, so a wrong
	/// type costs an exception rather than a Lua-side type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data14(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data14;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data14 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data15(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data15;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The catch is the only guard against a bad slot 1, and it behaves the same way for every
	/// member in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data16(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data16;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data16 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data17(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data17;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data17 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data18(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data18;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data18 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data19(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data19;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last of the integer getters. The string getters that follow differ only in the member type
	/// and in pushing with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data20(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int ret = obj.data20;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data20 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Runs when a script reads obj.sdata1. It uses the same slot layout and error path as the
	/// integer getters, but the value travels as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata1(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata1;
			// Hands the text to Lua. C# strings are immutable, so a later assignment to sdata1
			// replaces the member without changing the string a script has already read.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata2(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata3(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata4(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata4;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata5(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata6(IntPtr L) {
		object o = null;

		try {
			// o is still null until ToObject returns, so an exception raised inside that call also
			// produces the nil-value text rather than its own message.
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata6;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata7(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata7;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata7 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata8(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata8;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata9(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata9;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata9 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata10(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata10;
			// Reads sdata10 with the same steps as sdata1; one string result, or a Lua error
			// naming sdata10.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata11(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata11;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata11 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata12(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata12;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata12 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata13(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata13;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata13 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata14(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata14;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata14 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata15(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata15;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata15 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata16(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata16;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata16 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata17(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata17;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata17 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata18(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata18;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata18 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata19(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata19;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Final getter. The setters that follow are the ones passed as the third argument of each
	/// RegVar call in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sdata20(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string ret = obj.sdata20;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata20 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Runs when a script assigns obj.data1 = value. Slot 1 holds the object and slot 2 the new
	/// value; nothing is pushed, so it returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data1(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			// luaL_checknumber requires a number in slot 2, and as in standard Lua it also accepts
			// numeric strings such as '12'. The double is then cast to int, which drops any
			// fraction toward zero: 7.9 stores 7 and -7.9 stores -7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The store happens only after both the object and the argument have been obtained, so
			// a rejected argument leaves data1 at its previous value.
			obj.data1 = arg0;
			// Zero results, because an assignment gives the script nothing back.
			return 0;
		}
		catch(Exception e) {
			// Uses the same message rule as the getters, so a write to data1 with no object in
			// slot 1 also reports 'attempt to index data1 on a nil value', even though the
			// operation was an assignment.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes data2 by the same steps as set_data1. obj.data2 = 3.0 stores 3, and obj.data2 = '4'
	/// stores 4 under Lua's number coercion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data2(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data2 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data3(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data3 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data4(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data4 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data5(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data5 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data6(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			// For example, obj.data6 = 0.5 and obj.data6 = -0.5 both store 0, because the
			// conversion truncates toward zero rather than rounding.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data6 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data7(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data7 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data7 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data8(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data8 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data9(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data9 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data9 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data10(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			// The C# cast runs after the Lua check, so a value like 2.999 passes the check and is
			// then stored as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data10 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data11(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data11 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data11 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data12(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data12 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data12 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data13(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data13 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data13 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data14(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			// nil in slot 2 is not a number and fails the check, so an integer member cannot be
			// cleared to nil from Lua; the previous value stays.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data14 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data14 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data15(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data15 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data15 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data16(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data16 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data16 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data17(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			// For 17.0 the check returns 17 and the cast keeps it unchanged; only fractional parts
			// are lost.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data17 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data17 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data18(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data18 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data18 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data19(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data19 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last integer setter. The string setters that follow read slot 2 through ToLua.CheckString
	/// instead of a numeric check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data20(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.data20 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index data20 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Runs when a script assigns obj.sdata1. The new text comes from slot 2, and the callback
	/// returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata1(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			// CheckString validates slot 2 as a string before any store. If it rejects the
			// argument, the assignment below is never reached and sdata1 keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			// Only the reference is stored. The member then holds whatever text the script passed,
			// with no length or content check here.
			obj.sdata1 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata2(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata2 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata3(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata3 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata4(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata4 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata5(IntPtr L) {
		object o = null;

		try {
			// o is assigned before slot 2 is checked. With a valid object but a bad argument, the
			// error carries the checker's own message, not the nil-value text.
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata5 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata6(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata6 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata6 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata7(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata7 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata7 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata8(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			// The assignment replaces the previous string reference; nothing here keeps or returns
			// the old value.
			obj.sdata8 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata8 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata9(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata9 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata9 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Write path for sdata10: object from slot 1, text from slot 2, stored, zero results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata10(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata10 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata10 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata11(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata11 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata11 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata12(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata12 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata12 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata13(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata13 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata13 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata14(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata14 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata14 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata15(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata15 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata15 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata16(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata16 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata16 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata17(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata17 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata17 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata18(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata18 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata18 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata19(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata19 = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Final callback. It completes the forty getter and setter pairs named in Register, each tied
	/// to exactly one member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sdata20(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			DorrirexNetPro obj = (DorrirexNetPro)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sdata20 = arg0;
			return 0;
		}
		catch(Exception e) {
			// The catch text names sdata20 so a script error points at the member being assigned.
			// A copy of this method for another member needs that member's name in this string.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sdata20 on a nil value" : e.Message);
		}
	}
}
