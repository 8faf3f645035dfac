/// <summary>
/// Exposes LuaFramework.PanelManager to Lua through the ToLua binding layer: Register builds the
/// class table, and each static callback turns a Lua call into a C# call. Every callback reads its
/// arguments from the Lua stack, with the PanelManager instance at index 1. It then invokes the
/// matching PanelManager member and returns how many values it pushed back. Any C# exception is
/// turned into a Lua error instead of escaping into native code. ClosePanel picks one of two
/// overloads from the argument count and types, and game_parent is exposed as a readable and
/// writable field.
/// </summary>
public class LuaFramework_PanelManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type means that names not registered below are looked
		// up on the base class's binding.
		L.BeginClass(typeof(LuaFramework.PanelManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("CreateStaticPanel", CreateStaticPanel);
		L.RegFunction("Clear", Clear);
		L.RegFunction("CloseStaticPanel", CloseStaticPanel);
		L.RegFunction("CreatePanel", CreatePanel);
		L.RegFunction("ClosePanel", ClosePanel);
		// Lua's __eq metamethod is routed to op_Equality, so comparing two PanelManager userdata
		// uses Unity object equality rather than raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("game_parent", get_game_parent, set_game_parent);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateStaticPanel(System.IntPtr L)
	{
		try
		{
			// The count includes self, so a Lua call written as mgr:CreateStaticPanel(name, fn, t)
			// gives 4.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.PanelManager obj = (LuaFramework.PanelManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.PanelManager));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			// luaL_checknumber yields a double, which is narrowed to float for the C# signature.
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.CreateStaticPanel(arg0, arg1, arg2);
			// A return of 0 tells Lua that no values were pushed as results.
			return 0;
		}
		catch (System.Exception e)
		{
			// This converts the exception into a Lua error, so the failure surfaces in the calling
			// script.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.PanelManager obj = (LuaFramework.PanelManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.PanelManager));
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseStaticPanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.PanelManager obj = (LuaFramework.PanelManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.PanelManager));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.CloseStaticPanel(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreatePanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.PanelManager obj = (LuaFramework.PanelManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.PanelManager));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.CreatePanel(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClosePanel(System.IntPtr L)
	{
		try
		{
			// The stack height is every argument, including self.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With 2 values (self, name), the one-argument overload is called. CheckTypes has
			// already confirmed the types, so the unchecked ToObject and ToString reads below are
			// used.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.PanelManager), typeof(string)))
			{
				LuaFramework.PanelManager obj = (LuaFramework.PanelManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.ClosePanel(arg0);
				return 0;
			}
			else if (count == 5 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.PanelManager), typeof(string), typeof(bool), typeof(float), typeof(float)))
			{
				LuaFramework.PanelManager obj = (LuaFramework.PanelManager)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				obj.ClosePanel(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.PanelManager.ClosePanel");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The casts to UnityEngine.Object make the comparison below use Unity's overloaded ==
			// rather than plain reference equality.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Under Unity's operator, a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because exactly one boolean was pushed.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_game_parent(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether self itself was nil.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.PanelManager obj = (LuaFramework.PanelManager)o;
			UnityEngine.Transform ret = obj.game_parent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// When self is nil, Lua gets a clear index-on-nil message. Otherwise the original
			// exception text is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index game_parent on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_game_parent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.PanelManager obj = (LuaFramework.PanelManager)o;
			// CheckUnityObject raises an error unless argument 2 is a Transform, so a wrong type
			// never reaches the field.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.game_parent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index game_parent on a nil value" : e.Message);
		}
	}
}
