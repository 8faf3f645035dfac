/// <summary>
/// Exposes CharList_C_S to Lua through ToLua as a value type with eighteen string properties:
/// userName, faceBookID, phone and date01 to date15. Register declares the type, a New constructor
/// and a __tostring hook, and binds each property to a getter and a setter from this class. Every
/// getter takes the instance from Lua stack slot 1, reads one string field and pushes it as one
/// result. Every setter takes the instance from slot 1 and a string from slot 2, assigns the field
/// on the unboxed copy and writes that copy back with SetBack. All accessors turn exceptions into
/// Lua errors, with a special message when slot 1 was nil.
/// </summary>
public class CharList_C_SWrap
{
	/// <summary>
	/// Registration is bracketed by BeginClass and EndClass, so any new function or property for
	/// this type has to be registered between those two calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing null as the second argument registers CharList_C_S without a Lua-side base
		// class.
		L.BeginClass(typeof(CharList_C_S), null);
		// New ignores any arguments the script passes and always produces a default instance; see
		// _CreateCharList_C_S.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateCharList_C_S));
		// __tostring uses ToLua's shared op_ToString handler instead of a handler specific to this
		// type.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar maps a Lua property name to its getter and setter. The string is what
		// scripts index, so renaming it breaks Lua callers even if the C# field keeps its name.
		L.RegVar("userName", new LuaInterface.LuaCSFunction(get_userName), new LuaInterface.LuaCSFunction(set_userName));
		L.RegVar("faceBookID", new LuaInterface.LuaCSFunction(get_faceBookID), new LuaInterface.LuaCSFunction(set_faceBookID));
		L.RegVar("phone", new LuaInterface.LuaCSFunction(get_phone), new LuaInterface.LuaCSFunction(set_phone));
		// date01 through date15 follow one pattern. Adding or removing one needs an entry here and
		// a matching get_ and set_ method below.
		L.RegVar("date01", new LuaInterface.LuaCSFunction(get_date01), new LuaInterface.LuaCSFunction(set_date01));
		L.RegVar("date02", new LuaInterface.LuaCSFunction(get_date02), new LuaInterface.LuaCSFunction(set_date02));
		L.RegVar("date03", new LuaInterface.LuaCSFunction(get_date03), new LuaInterface.LuaCSFunction(set_date03));
		L.RegVar("date04", new LuaInterface.LuaCSFunction(get_date04), new LuaInterface.LuaCSFunction(set_date04));
		L.RegVar("date05", new LuaInterface.LuaCSFunction(get_date05), new LuaInterface.LuaCSFunction(set_date05));
		L.RegVar("date06", new LuaInterface.LuaCSFunction(get_date06), new LuaInterface.LuaCSFunction(set_date06));
		L.RegVar("date07", new LuaInterface.LuaCSFunction(get_date07), new LuaInterface.LuaCSFunction(set_date07));
		L.RegVar("date08", new LuaInterface.LuaCSFunction(get_date08), new LuaInterface.LuaCSFunction(set_date08));
		L.RegVar("date09", new LuaInterface.LuaCSFunction(get_date09), new LuaInterface.LuaCSFunction(set_date09));
		L.RegVar("date10", new LuaInterface.LuaCSFunction(get_date10), new LuaInterface.LuaCSFunction(set_date10));
		L.RegVar("date11", new LuaInterface.LuaCSFunction(get_date11), new LuaInterface.LuaCSFunction(set_date11));
		L.RegVar("date12", new LuaInterface.LuaCSFunction(get_date12), new LuaInterface.LuaCSFunction(set_date12));
		L.RegVar("date13", new LuaInterface.LuaCSFunction(get_date13), new LuaInterface.LuaCSFunction(set_date13));
		L.RegVar("date14", new LuaInterface.LuaCSFunction(get_date14), new LuaInterface.LuaCSFunction(set_date14));
		L.RegVar("date15", new LuaInterface.LuaCSFunction(get_date15), new LuaInterface.LuaCSFunction(set_date15));
		// Ends the registration block that BeginClass opened.
		L.EndClass();
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks this static method as a callback that native Lua can invoke when
	/// the code is compiled ahead of time, so it must stay static.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCharList_C_S(System.IntPtr L)
	{
		// Pushes default(CharList_C_S), so every string field of the new value starts as null.
		// PushValue puts it on the stack as a value type, and returning 1 tells Lua that one
		// result was pushed.
		LuaInterface.ToLua.PushValue(L, default(CharList_C_S));
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userName(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can tell whether slot 1 produced an
		// object at all.
		object o = null;
		
		try
		{
			// Slot 1 holds the instance being indexed. ToObject returns null when that slot is
			// nil, and the unboxing cast on the next line then throws.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The cast unboxes a copy of the value. Reading from a copy is harmless here, unlike
			// in the setters.
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.userName;
			// Pushes the string onto the Lua stack. The method returns 1 because exactly one value
			// is left for the caller.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// If o is null, the error says that a nil value was indexed. Otherwise the exception's
			// own text is passed on, for example the InvalidCastException message when slot 1
			// holds an object of another type.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_faceBookID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// Same sequence as get_userName: instance from slot 1, field copied out, one string
			// pushed.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.faceBookID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The message names faceBookID so that the Lua error points at the property that
			// failed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index faceBookID on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_phone(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// The phone field is read the same way and is returned as a Lua string, not a number.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.phone;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// A nil receiver and a failed cast get different messages, decided by whether o was
			// ever assigned.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index phone on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date01(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// date01 starts the block of fifteen date getters, and each differs only in the field
			// it reads and the name in its error message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date01;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Keep the property name in this message in step with the field read above when
			// copying this method for a new property.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date01 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date02(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date02;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date02 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date03(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date03;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date03 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date04(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// Nothing here parses the date strings; the field's text goes to Lua unchanged.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date04;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date04 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date05(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date05;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date05 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date06(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date06;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Error text for date06; the nil test mirrors the other getters.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date06 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date07(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date07;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date07 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date08(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date08;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date08 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date09(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// Slot 1 must hold a CharList_C_S; any other type fails at the cast and reports the
			// exception message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date09;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date09 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date10(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date10;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date10 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date11(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date11;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Error reporting for date11 follows the same nil rule as every accessor here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date11 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date12(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date12;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date12 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date13(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date13;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date13 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date14(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// Getters never call SetBack, because reading does not change the value stored in Lua.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string ret = obj.date14;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date14 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_date15(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			// Reads date15, the last field in the registration list.
			string ret = obj.date15;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The catch covers failures in ToObject, the cast and the push alike.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date15 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// For a property assignment the stack holds the instance in slot 1 and the new value
			// in slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// obj is an unboxed copy, so assigning to it changes only this local until SetBack
			// runs.
			CharList_C_S obj = (CharList_C_S)o;
			// CheckString validates argument 2 before anything is assigned, so a value that fails
			// the check leaves the field unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.userName = arg0;
			// Writes the modified copy back into slot 1. Without this call, the new userName would
			// be lost when obj goes out of scope.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// Returns 0 because an assignment gives Lua no results.
			return 0;
		}
		catch(System.Exception e)
		{
			// Uses the same nil message as get_userName, so reading and writing a nil instance
			// report alike.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_faceBookID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			// The faceBookID value is accepted as a string, not a number, even if the script
			// supplies digits.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.faceBookID = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index faceBookID on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_phone(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.phone = arg0;
			// SetBack comes after the assignment; calling it earlier would store the old phone
			// value.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index phone on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date01(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date01 = arg0;
			// From date01 on, each setter differs only in the field assigned and the name in its
			// message.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date01 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date02(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date02 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date02 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date03(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date03 = arg0;
			// Same write-back step as set_userName, so the Lua-side value sees the new date03.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date03 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date04(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date04 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date04 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date05(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date05 = arg0;
			// Without this line, date05 would change only on the local copy.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date05 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date06(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date06 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date06 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date07(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date07 = arg0;
			// Write-back for date07, after the string from slot 2 has been assigned.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date07 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date08(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date08 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date08 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date09(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date09 = arg0;
			// Write-back for date09; it targets slot 1, the same slot the instance was read from.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date09 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date10(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date10 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date10 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date11(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date11 = arg0;
			// Write-back for date11 follows the same pattern.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date11 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date12(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date12 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date12 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date13(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date13 = arg0;
			// Write-back for date13; the value was already checked as a string.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date13 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date14(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date14 = arg0;
			// Write-back for date14.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date14 on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_date15(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_C_S obj = (CharList_C_S)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.date15 = arg0;
			// Write-back for date15, the last field in the list; a new field would need its own
			// setter following this pattern.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index date15 on a nil value" : e.Message);
		}
	}
}
