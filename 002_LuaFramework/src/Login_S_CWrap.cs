/// <summary>
/// Exposes Login_S_C to Lua through the ToLua binding as a class with a New constructor, a
/// __tostring metamethod and fourteen read-write fields: the numeric flag and the strings phone,
/// _Identity, _Name and other1 to other10. Register ties each field name to one getter and one
/// setter below, and Lua reads and writes of those fields on an instance land in these callbacks.
/// Every callback takes the instance from Lua stack slot 1, setters take the new value from slot 2,
/// and any exception becomes a Lua error. Getters push one result; setters push none and write the
/// instance back to slot 1.
/// </summary>
public class Login_S_CWrap
{
	public Login_S_CWrap() {}
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the Lua-side class for Login_S_C. Every RegFunction and RegVar until EndClass
		// attaches to it, so new members must be registered between these two calls.
		L.BeginClass(typeof(Login_S_C), null, null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateLogin_S_C));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// flag is the only non-string field. Its getter pushes a number and its setter converts a
		// Lua number to short, whereas every other field below uses lua_pushstring and
		// CheckString.
		L.RegVar("flag", new LuaInterface.LuaCSFunction(get_flag), new LuaInterface.LuaCSFunction(set_flag));
		L.RegVar("phone", new LuaInterface.LuaCSFunction(get_phone), new LuaInterface.LuaCSFunction(set_phone));
		// The Lua names match the C# field names exactly, underscore prefix included, so Lua code
		// must write obj._Identity and obj._Name.
		L.RegVar("_Identity", new LuaInterface.LuaCSFunction(get__Identity), new LuaInterface.LuaCSFunction(set__Identity));
		L.RegVar("_Name", new LuaInterface.LuaCSFunction(get__Name), new LuaInterface.LuaCSFunction(set__Name));
		L.RegVar("other1", new LuaInterface.LuaCSFunction(get_other1), new LuaInterface.LuaCSFunction(set_other1));
		L.RegVar("other2", new LuaInterface.LuaCSFunction(get_other2), new LuaInterface.LuaCSFunction(set_other2));
		L.RegVar("other3", new LuaInterface.LuaCSFunction(get_other3), new LuaInterface.LuaCSFunction(set_other3));
		L.RegVar("other4", new LuaInterface.LuaCSFunction(get_other4), new LuaInterface.LuaCSFunction(set_other4));
		L.RegVar("other5", new LuaInterface.LuaCSFunction(get_other5), new LuaInterface.LuaCSFunction(set_other5));
		L.RegVar("other6", new LuaInterface.LuaCSFunction(get_other6), new LuaInterface.LuaCSFunction(set_other6));
		L.RegVar("other7", new LuaInterface.LuaCSFunction(get_other7), new LuaInterface.LuaCSFunction(set_other7));
		L.RegVar("other8", new LuaInterface.LuaCSFunction(get_other8), new LuaInterface.LuaCSFunction(set_other8));
		L.RegVar("other9", new LuaInterface.LuaCSFunction(get_other9), new LuaInterface.LuaCSFunction(set_other9));
		// A field added to Login_S_C is not reachable from Lua until it gets a RegVar line here
		// plus its own getter and setter callbacks.
		L.RegVar("other10", new LuaInterface.LuaCSFunction(get_other10), new LuaInterface.LuaCSFunction(set_other10));
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks the callback as invoked from native code, which ahead-of-time compiled
	/// builds such as IL2CPP need for delegates handed to the Lua runtime. Every callback in this
	/// class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLogin_S_C(System.IntPtr L)
	{
		// Returns 1 because exactly one value, the new instance, is left on the Lua stack as the
		// call's result.
		LuaInterface.ToLua.PushValue(L, new Login_S_C());
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_flag(System.IntPtr L)
	{
		// Declared before the try so the catch can tell whether an object was found. It stays null
		// if ToObject threw or returned null.
		object source = null;
        try
        {
			// Slot 1 holds the instance whose field Lua is reading. The cast on the next line
			// throws InvalidCastException if slot 1 holds some other type.
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			short ret = target.flag;
			// The short widens exactly to the double that lua_pushnumber takes, so a flag of -5
			// reaches Lua as the number -5.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			// One result was pushed, so returning 1 tells Lua how many values this getter
			// produced.
			return 1;
		}
        catch(System.Exception e)
        {
			// When source is null (nil in slot 1, or ToObject failed), the nil-index text replaces
			// the bare exception message. Otherwise the exception's own message, for example from
			// a failed cast, is passed through. toluaL_exception turns it into a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index flag on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_phone(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.phone;
			// The string is read from the instance on every call rather than cached, so Lua always
			// sees the field's current value.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index phone on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__Identity(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			// Reads the underscore-prefixed field directly. Renaming the C# field means changing
			// both this line and the registered Lua name.
			string ret = target._Identity;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index _Identity on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__Name(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target._Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index _Name on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other1(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			// The getters for other1 to other10 share one pattern that differs only in the field
			// name, and so do the matching setters. A change to the pattern has to be applied to
			// all of them.
			string ret = target.other1;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other1 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other2(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other2;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other2 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other3(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other3;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other3 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other4(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other4;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other4 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other5(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other5;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			// The field name inside the message is hard-coded per callback, so copying this getter
			// for a new field means editing that text too.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other5 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other6(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other6;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other6 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other7(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other7;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other7 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other8(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other8;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other8 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other9(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other9;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other9 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_other10(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string ret = target.other10;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			// This is the last getter. The setters below mirror the getters field for field, in
			// the same order.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other10 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_flag(System.IntPtr L)
	{
		object source = null;
        try
        {
			// For a setter, Lua passes the instance in slot 1 and the assigned value in slot 2.
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			// luaL_checknumber rejects a non-number in slot 2 and otherwise yields a double. The
			// cast to short drops the fraction toward zero, so assigning 3.9 stores 3 and
			// assigning -2.7 stores -2.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			target.flag = arg0;
			// Writes target back into slot 1. If Login_S_C is a value type, the cast above made a
			// copy, so this step is what carries the new value back to the Lua-side object; for a
			// class it refers to the same instance.
			LuaInterface.ToLua.SetBack(L, 1, target);
			// Returns 0 because an assignment produces no values for Lua.
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index flag on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_phone(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			// If CheckString throws, the assignment on the next line never runs, so phone keeps
			// its old value and the catch reports the error.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.phone = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index phone on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__Identity(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			// Stored exactly as CheckString returned it. Nothing here trims or validates the text
			// of _Identity.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target._Identity = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index _Identity on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__Name(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target._Name = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index _Name on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other1(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The setters for other1 through other10 follow the phone setter step for step, so
			// they accept the same values and report errors the same way.
			target.other1 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other1 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other2(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.other2 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other2 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other3(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.other3 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other3 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other4(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.other4 = arg0;
			// SetBack runs only after the assignment succeeds. An exception in any earlier step
			// skips it and goes straight to the catch.
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other4 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other5(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.other5 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other5 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other6(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.other6 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other6 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other7(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Any accepted string overwrites the previous value; there is no comparison with the
			// old content.
			target.other7 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other7 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other8(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.other8 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other8 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other9(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.other9 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other9 on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_other10(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_S_C target = (Login_S_C)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Assigns to other10, the final field in the registration list.
			target.other10 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			// Uses the same error mapping as every callback here: a nil instance gets the fixed
			// message naming other10, and anything else keeps e.Message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index other10 on a nil value" : e.Message);
		}
	}
}
