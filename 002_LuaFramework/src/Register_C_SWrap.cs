/*
 * Exposes Register_C_S to Lua through the tolua runtime. Register builds a Lua class table with a
 * New constructor, a __tostring hook and ten string fields, each mapped to a getter and a setter
 * callback. A Lua read of a field calls a get_ method, which takes the object from stack slot 1
 * and pushes the field as a string. A Lua write calls a set_ method, which takes the object from
 * slot 1 and the new string from slot 2, assigns the field and hands the object back to slot 1
 * with ToLua.SetBack. Every getter and setter turns a caught exception into a Lua error, with a
 * fixed nil-index message when slot 1 held no object.
 */
using System;
using LuaInterface;

public class Register_C_SWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass with a null base opens a class table with no parent type, and every
		// RegFunction and RegVar that follows attaches to it until EndClass closes it, so new
		// members belong between the two calls.
		L.BeginClass(typeof(Register_C_S), null);
		L.RegFunction("New", new LuaCSFunction(_CreateRegister_C_S));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so a Lua read of obj.userName runs get_userName
		// and an assignment runs set_userName with the new value as the second argument.
		L.RegVar("userName", new LuaCSFunction(get_userName), new LuaCSFunction(set_userName));
		L.RegVar("passWord", new LuaCSFunction(get_passWord), new LuaCSFunction(set_passWord));
		L.RegVar("passWord2", new LuaCSFunction(get_passWord2), new LuaCSFunction(set_passWord2));
		L.RegVar("IdentityCard", new LuaCSFunction(get_IdentityCard), new LuaCSFunction(set_IdentityCard));
		L.RegVar("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name));
		L.RegVar("Phone", new LuaCSFunction(get_Phone), new LuaCSFunction(set_Phone));
		L.RegVar("Birthday", new LuaCSFunction(get_Birthday), new LuaCSFunction(set_Birthday));
		L.RegVar("BankName", new LuaCSFunction(get_BankName), new LuaCSFunction(set_BankName));
		L.RegVar("BankCard", new LuaCSFunction(get_BankCard), new LuaCSFunction(set_BankCard));
		L.RegVar("KaiHuName", new LuaCSFunction(get_KaiHuName), new LuaCSFunction(set_KaiHuName));
		L.EndClass();
	}

	/// <summary>
	/// Ignores any Lua arguments and pushes default(Register_C_S); for a value type that is a
	/// zeroed instance whose string fields are all null. Returning 1 reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateRegister_C_S(IntPtr L)
	{
		ToLua.PushValue(L, default(Register_C_S));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_userName(IntPtr L)
	{
		object obj = null;

		try
		{
			// The receiver is stored in obj before the cast so the catch block can tell a nil
			// receiver from other failures.
			obj = ToLua.ToObject(L, 1);
			// A receiver of some other type makes this cast throw, and that exception's message is
			// what Lua sees.
			Register_C_S s = (Register_C_S)obj;
			string ret = s.userName;
			LuaDLL.lua_pushstring(L, ret);
			// Returning 1 tells Lua that the single pushed string is the result.
			return 1;
		}
		catch(Exception e)
		{
			// Only a null obj gets the fixed nil-index message; every other exception forwards its
			// own text through toluaL_exception.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_passWord(IntPtr L)
	{
		object obj = null;

		try
		{
			// passWord is read exactly as userName is, with the same nil and cast handling.
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.passWord;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index passWord on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_passWord2(IntPtr L)
	{
		object obj = null;

		try
		{
			// Same pattern for passWord2; only the field and the error text differ.
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.passWord2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index passWord2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IdentityCard(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.IdentityCard;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index IdentityCard on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Phone(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.Phone;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Phone on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Birthday(IntPtr L)
	{
		object obj = null;

		try
		{
			// Birthday is returned as a plain string, with no parsing or formatting here.
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.Birthday;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Birthday on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_BankName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.BankName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BankName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_BankCard(IntPtr L)
	{
		object obj = null;

		try
		{
			// BankCard is likewise pushed unchanged as a string.
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.BankCard;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BankCard on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_KaiHuName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string ret = s.KaiHuName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index KaiHuName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_userName(IntPtr L)
	{
		object obj = null;

		try
		{
			// Setters receive the target object in slot 1 and the assigned value in slot 2.
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			// CheckString validates slot 2; if it throws, obj is already set, so Lua gets the
			// exception's own message rather than the nil-index text.
			string arg0 = ToLua.CheckString(L, 2);
			s.userName = arg0;
			// If Register_C_S is a value type, the cast unboxed a copy; SetBack writes the changed
			// copy back into slot 1 so the Lua-side object sees the new userName. It must come
			// after the assignment.
			ToLua.SetBack(L, 1, s);
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index userName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_passWord(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			// passWord is set with the same check, assign and SetBack order.
			s.passWord = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index passWord on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_passWord2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			s.passWord2 = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index passWord2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IdentityCard(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			s.IdentityCard = arg0;
			// SetBack again follows the assignment so IdentityCard's new value is what slot 1 ends
			// up holding.
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index IdentityCard on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			s.Name = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Phone(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			s.Phone = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Phone on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Birthday(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			s.Birthday = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Birthday on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BankName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			s.BankName = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BankName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BankCard(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			s.BankCard = arg0;
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BankCard on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_KaiHuName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Register_C_S s = (Register_C_S)obj;
			string arg0 = ToLua.CheckString(L, 2);
			s.KaiHuName = arg0;
			// KaiHuName is the last field; a new field needs a matching getter, setter and RegVar
			// line in Register.
			ToLua.SetBack(L, 1, s);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index KaiHuName on a nil value" : e.Message);
		}
	}
}
