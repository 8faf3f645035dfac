/*
 * Exposes LoginSever_S_C to Lua through tolua with New, __tostring, an Int16 field theSize and an
 * array field theDat of LoginSever_Data elements. Getters read the object from stack slot 1 and
 * push one value; setters read slot 2, assign, and write the object back to slot 1. The two fields
 * are set independently, so assigning theDat does not change theSize.
 */
using System;
using LuaInterface;

public class LoginSever_S_CWrap
{

    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(LoginSever_S_C), null);
		L.RegFunction("New", _CreateLoginSever_S_C);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("theSize", get_theSize, set_theSize);
		L.RegVar("theDat", get_theDat, set_theDat);
		L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateLoginSever_S_C(IntPtr L)
    {
		ToLua.PushValue(L, new LoginSever_S_C());
        return 1;
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_theSize(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_S_C obj = (LoginSever_S_C)o;
			Int16 ret = obj.theSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Nil-index text only when slot 1 gave no object; other failures keep their own
			// message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theSize on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_theDat(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_S_C obj = (LoginSever_S_C)o;
			LoginSever_Data[] ret = obj.theDat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theDat on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_theSize(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_S_C obj = (LoginSever_S_C)o;
			// As with other Int16 fields, the Lua double is truncated toward zero, so 12.8 becomes
			// 12.
			Int16 arg0 = (Int16)LuaDLL.luaL_checknumber(L, 2);
			obj.theSize = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theSize on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_theDat(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_S_C obj = (LoginSever_S_C)o;
			// Slot 2 must convert to a LoginSever_Data array; the check runs before theDat is
			// assigned, so a failed conversion leaves the old array in place.
			LoginSever_Data[] arg0 = ToLua.CheckObjectArray<LoginSever_Data>(L, 2);
			obj.theDat = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theDat on a nil value" : e.Message);
		}
    }
}
