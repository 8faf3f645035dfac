/// <summary>
/// Binds CharList_S_C to Lua in the same way: a New constructor returning a default value, a
/// __tostring hook, and two properties, theSize as a number and theData as an array of
/// CharList_S_C_Data. Getters read the instance from slot 1 and push one value. Setters take the
/// new value from slot 2, assign it on the unboxed copy and store the copy back with SetBack.
/// </summary>
public class CharList_S_CWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(CharList_S_C), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateCharList_S_C));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("theSize", new LuaInterface.LuaCSFunction(get_theSize), new LuaInterface.LuaCSFunction(set_theSize));
		L.RegVar("theData", new LuaInterface.LuaCSFunction(get_theData), new LuaInterface.LuaCSFunction(set_theData));
		L.EndClass();
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCharList_S_C(System.IntPtr L)
	{
		LuaInterface.ToLua.PushValue(L, default(CharList_S_C));
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_theSize(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_S_C obj = (CharList_S_C)o;
			short ret = obj.theSize;
			// A short converts to a Lua number without loss, so every value from -32768 to 32767
			// comes back exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theSize on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_theData(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_S_C obj = (CharList_S_C)o;
			CharList_S_C_Data[] ret = obj.theData;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_theSize(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_S_C obj = (CharList_S_C)o;
			// luaL_checknumber yields a double, and the cast drops any fraction: 3.7 becomes 3 and
			// -2.9 becomes -2.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theSize = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theSize on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_theData(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CharList_S_C obj = (CharList_S_C)o;
			CharList_S_C_Data[] arg0 = LuaInterface.ToLua.CheckObjectArray<CharList_S_C_Data>(L, 2);
			// Only theData is replaced. theSize keeps its old value, and nothing here keeps it in
			// step with the array's length.
			obj.theData = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData on a nil value" : e.Message);
		}
	}
}
