/// <summary>
/// Exposes Login_C_S to Lua through the ToLua binding. Register declares a Lua class with a New
/// constructor, a __tostring metamethod and the read-write fields userName and PassWord, each
/// backed by a static callback below. Every callback reads the target object from Lua stack slot 1
/// and wraps its work in try/catch. Any exception becomes a Lua error, with a nil-index message
/// when no object was found in slot 1.
/// </summary>
public class Login_C_SWrap
{
	public Login_C_SWrap() {}
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass must come before the registrations and EndClass after them, because the calls
		// in between attach to the class currently being built.
		L.BeginClass(typeof(Login_C_S), null, null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateLogin_C_S));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("userName", new LuaInterface.LuaCSFunction(get_userName), new LuaInterface.LuaCSFunction(set_userName));
		L.RegVar("PassWord", new LuaInterface.LuaCSFunction(get_PassWord), new LuaInterface.LuaCSFunction(set_PassWord));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLogin_C_S(System.IntPtr L)
	{
		// Pushes the new instance as the single result. The constructor reads no Lua arguments, so
		// any that are passed are ignored.
		LuaInterface.ToLua.PushValue(L, new Login_C_S());
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_userName(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_C_S target = (Login_C_S)source;
			string ret = target.userName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			// source stays null when slot 1 held nil or ToObject itself threw. The field read on
			// the null target then fails, and the nil-index text replaces the bare exception
			// message. Other failures, such as a wrong-typed object failing the cast, keep the
			// exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PassWord(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_C_S target = (Login_C_S)source;
			string ret = target.PassWord;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index PassWord on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_userName(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_C_S target = (Login_C_S)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.userName = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PassWord(System.IntPtr L)
	{
		object source = null;
        try
        {
			source = LuaInterface.ToLua.ToObject(L, 1);
			Login_C_S target = (Login_C_S)source;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.PassWord = arg0;
			LuaInterface.ToLua.SetBack(L, 1, target);
			return 0;
		}
        catch(System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, source == null ? "attempt to index PassWord on a nil value" : e.Message);
		}
	}
}
