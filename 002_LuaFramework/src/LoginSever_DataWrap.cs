/*
 * Makes LoginSever_Data usable from Lua through tolua by registering New, __tostring and five
 * string fields, each with its own getter and setter. A getter takes the object from stack slot 1
 * and pushes one string. A setter takes the object from slot 1 and the new value from slot 2,
 * assigns it and writes the object back to slot 1.
 */
using System;
using LuaInterface;

public class LoginSever_DataWrap
{

    public static void Register(LuaState L)
    {
		// The null second argument registers no base type for LoginSever_Data.
		L.BeginClass(typeof(LoginSever_Data), null);
		L.RegFunction("New", _CreateLoginSever_Data);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua-visible field name with the getter Lua calls on read and the
		// setter it calls on assignment.
		L.RegVar("theIp", get_theIp, set_theIp);
		L.RegVar("thePort", get_thePort, set_thePort);
		L.RegVar("theName", get_theName, set_theName);
		L.RegVar("theDistrict", get_theDistrict, set_theDistrict);
		L.RegVar("theSate", get_theSate, set_theSate);
		L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateLoginSever_Data(IntPtr L)
    {
		// A fresh LoginSever_Data with default field values is pushed; any arguments passed to New
		// are ignored.
		ToLua.PushValue(L, new LoginSever_Data());
        return 1;
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_theIp(IntPtr L)
    {
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed; if it is nil, the field access below throws
			// while o is still null, which selects the nil-index message in the catch.
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			string ret = obj.theIp;
			LuaDLL.lua_pushstring(L, ret);
			// The return value tells Lua how many results were pushed: one string.
			return 1;
		}
		catch(Exception e)
		{
			// Converts the exception into a Lua error; the fixed nil-index text is used only when
			// no object was read, otherwise the exception's own message is kept.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theIp on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_thePort(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			// thePort is a string field, so it is pushed with lua_pushstring like the others
			// rather than as a number.
			string ret = obj.thePort;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index thePort on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_theName(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			string ret = obj.theName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theName on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_theDistrict(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			string ret = obj.theDistrict;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theDistrict on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_theSate(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			string ret = obj.theSate;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theSate on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_theIp(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			// Reads and checks slot 2, the value on the right of the assignment, before the field
			// is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theIp = arg0;
			// Stores obj back into slot 1: if LoginSever_Data is a value type, the cast above
			// unboxed a copy, and without this the Lua-side object would keep the old value.
			ToLua.SetBack(L, 1, obj);
			// An assignment returns no values to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theIp on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_thePort(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.thePort = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index thePort on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_theName(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theName = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theName on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_theDistrict(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theDistrict = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theDistrict on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_theSate(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_Data obj = (LoginSever_Data)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Same sequence as the other setters, so a failed string check leaves theSate
			// unchanged.
			obj.theSate = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theSate on a nil value" : e.Message);
		}
    }
}
