/*
 * Binds LoginSever_C_S into a tolua Lua state: Register opens the class entry, adds New,
 * __tostring and an Int16 field flag backed by a getter and setter, then closes it. Both accessors
 * take the target object from stack slot 1 and turn any exception into a Lua error.
 */
using System;
using LuaInterface;

public class LoginSever_C_SWrap
{

    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(LoginSever_C_S), null);
		L.RegFunction("New", _CreateLoginSever_C_S);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("flag", get_flag, set_flag);
		L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateLoginSever_C_S(IntPtr L)
    {
		ToLua.PushValue(L, new LoginSever_C_S());
        // Returns the count of values pushed for Lua: one, the new object.
        return 1;
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_flag(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_C_S obj = (LoginSever_C_S)o;
			Int16 ret = obj.flag;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index flag on a nil value" : e.Message);
		}
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_flag(IntPtr L)
    {
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSever_C_S obj = (LoginSever_C_S)o;
			// The double from Lua is truncated toward zero, so 3.9 stores 3 and -2.7 stores -2.
			Int16 arg0 = (Int16)LuaDLL.luaL_checknumber(L, 2);
			obj.flag = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index flag on a nil value" : e.Message);
		}
    }
}
