/// <summary>
/// Exposes LuaFramework.LuaBehaviour to Lua. Register declares the class on a LuaState and binds
/// each Lua-visible name to a static callback. Most callbacks check their arguments on the Lua
/// stack, with the receiver in slot 1, call the matching instance member, and return how many
/// results they pushed. Each callback catches any C# exception and turns it into a Lua error, so
/// exceptions do not unwind through the native Lua frame. AddOnPress picks between two overloads by
/// argument count and types, and isStatic is bound as a read/write variable through a getter and
/// setter pair.
/// </summary>
public class LuaFramework_LuaBehaviourWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass so it is attached to
	/// the LuaBehaviour class; the second type given to BeginClass is registered as its base. The
	/// string is the name Lua code uses. __eq and __tostring are metamethods, so == and tostring on
	/// a LuaBehaviour go to op_Equality and ToLua.op_ToString.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaBehaviour), typeof(Base));
		L.RegFunction("AddUpdataFun", new LuaInterface.LuaCSFunction(AddUpdataFun));
		L.RegFunction("RemoveUpdataFun", new LuaInterface.LuaCSFunction(RemoveUpdataFun));
		L.RegFunction("OnInit", new LuaInterface.LuaCSFunction(OnInit));
		L.RegFunction("LoadAsset", new LuaInterface.LuaCSFunction(LoadAsset));
		L.RegFunction("AddClick", new LuaInterface.LuaCSFunction(AddClick));
		L.RegFunction("AddOnClick", new LuaInterface.LuaCSFunction(AddOnClick));
		L.RegFunction("AddOnPress", new LuaInterface.LuaCSFunction(AddOnPress));
		L.RegFunction("RemoveOnClick", new LuaInterface.LuaCSFunction(RemoveOnClick));
		L.RegFunction("RemoveClick", new LuaInterface.LuaCSFunction(RemoveClick));
		L.RegFunction("ClearClick", new LuaInterface.LuaCSFunction(ClearClick));
		L.RegFunction("RemoveOnPress", new LuaInterface.LuaCSFunction(RemoveOnPress));
		L.RegFunction("ClearOnPress", new LuaInterface.LuaCSFunction(ClearOnPress));
		L.RegFunction("AddOnDrag", new LuaInterface.LuaCSFunction(AddOnDrag));
		L.RegFunction("RemoveOnDrag", new LuaInterface.LuaCSFunction(RemoveOnDrag));
		L.RegFunction("ClearOnDrag", new LuaInterface.LuaCSFunction(ClearOnDrag));
		L.RegFunction("AddOnDrop", new LuaInterface.LuaCSFunction(AddOnDrop));
		L.RegFunction("RemoveOnDrop", new LuaInterface.LuaCSFunction(RemoveOnDrop));
		L.RegFunction("ClearOnDrop", new LuaInterface.LuaCSFunction(ClearOnDrop));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// isStatic behaves like a field in Lua: reading obj.isStatic runs get_isStatic, and
		// assigning to it runs set_isStatic.
		L.RegVar("isStatic", new LuaInterface.LuaCSFunction(get_isStatic), new LuaInterface.LuaCSFunction(set_isStatic));
		L.EndClass();
	}

	/// <summary>
	/// Called from Lua as obj:AddUpdataFun(fn), which puts two values on the stack: the
	/// LuaBehaviour in slot 1 and the function in slot 2. The function is forwarded, and 0 is
	/// returned because nothing is pushed back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddUpdataFun(System.IntPtr L)
	{
		try
		{
			// A wrong count stops the call here, before any slot is read; for example,
			// obj:AddUpdataFun() supplies only 1 value against the expected 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.AddUpdataFun(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			// Turns the caught exception into a Lua error that is raised in the calling script;
			// the same pattern ends every callback in this class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same stack layout as AddUpdataFun. The function read from slot 2 is handed to the
	/// LuaBehaviour, which decides what is removed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveUpdataFun(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RemoveUpdataFun(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects three values: the receiver, an AssetBundle checked as a Unity object in slot 2, and
	/// a string in slot 3, passed on in that order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnInit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AssetBundle));
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.OnInit(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Of the calls that go to a LuaBehaviour member, only this one hands a value back. The
	/// GameObject returned for the name in slot 2 is pushed, and 1 tells Lua that one result is on
	/// the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = obj.LoadAsset(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four values: the receiver, a GameObject, a Lua function and a number, as in obj:AddClick(go,
	/// fn, 0.5).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			// luaL_checknumber rejects a non-number and yields a double that is narrowed to float.
			// A Lua 0.5 arrives as 0.5f, but values needing more precision than a float holds lose
			// digits.
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.AddClick(arg0,arg1,arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks and conversions as AddClick, including the double-to-float narrowing of slot 4,
	/// forwarded to AddOnClick instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.AddOnClick(arg0,arg1,arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The only callback here that resolves between overloads, so it inspects the stack instead of
	/// calling CheckArgsCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddOnPress(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver: obj:AddOnPress(go, fn) gives 3, and
			// obj:AddOnPress(go, fn, 0.5) gives 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes tests the slots from 1 upward against the listed types without raising an
			// error. The branches can then use the unchecked ToObject and ToLuaFunction reads.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.LuaBehaviour), typeof(UnityEngine.GameObject), typeof(LuaInterface.LuaFunction)))
			{
				LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 2);
				LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.ToLuaFunction(L, 3);
				obj.AddOnPress(arg0, arg1);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.LuaBehaviour), typeof(UnityEngine.GameObject), typeof(LuaInterface.LuaFunction), typeof(float)))
			{
				LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 2);
				LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.ToLuaFunction(L, 3);
				// lua_tonumber is enough here because slot 4 already passed the float type check
				// in the branch condition.
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				obj.AddOnPress(arg0,arg1,arg2);
				return 0;
			}
			else
			{
				// Any other count, or a matching count with a wrong type such as a string in slot
				// 4, is reported as an error that names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.LuaBehaviour.AddOnPress");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and one GameObject, checked as a Unity object, and returns nothing to
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RemoveOnClick(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-value check as RemoveOnClick, forwarded to RemoveClick.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RemoveClick(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the receiver is accepted; a call with any extra argument fails the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			obj.ClearClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one GameObject; nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveOnPress(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RemoveOnPress(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, like ClearClick.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearOnPress(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			obj.ClearOnPress();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike AddClick, this takes no number: exactly three values, the receiver, a GameObject and
	/// a Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddOnDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.AddOnDrag(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus the GameObject whose drag binding the LuaBehaviour should handle.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveOnDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RemoveOnDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only; nothing is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearOnDrag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			obj.ClearOnDrag();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same three-value layout as AddOnDrag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddOnDrop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.AddOnDrop(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one GameObject checked as a Unity object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveOnDrop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RemoveOnDrop(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only; a count other than 1 raises an error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearOnDrop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaBehaviour));
			obj.ClearOnDrop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves the __eq metamethod. Both values are read without type checks and cast to
	/// UnityEngine.Object, so a non-Unity value throws an InvalidCastException that the catch
	/// reports. The comparison uses Unity's overloaded ==, which also treats a destroyed object as
	/// equal to null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 is read with ToObject rather than CheckObject, so a nil receiver becomes null and
	/// fails on the property read. The object is declared before the try so the catch can tell that
	/// case apart: it reports the attempt-to-index message when nothing was read, and the
	/// exception's own message otherwise.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isStatic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)o;
			bool ret = obj.isStatic;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isStatic on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isStatic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.LuaBehaviour obj = (LuaFramework.LuaBehaviour)o;
			// A non-boolean second value is rejected here, before the assignment; a nil receiver
			// fails on the assignment and gets the same nil-value message as the getter.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isStatic = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isStatic on a nil value" : e.Message);
		}
	}
}
