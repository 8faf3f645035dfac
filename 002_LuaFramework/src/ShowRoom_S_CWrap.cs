/*
 * Exposes the ShowRoom_S_C type to Lua through ToLua. Register declares the class on a LuaState
 * and binds a New constructor, a __tostring handler and twenty named fields, each to a static
 * getter and setter defined below. When Lua code reads or writes a field, the matching callback
 * takes the object from stack slot 1, reads or assigns the field, and pushes any result. Twelve
 * fields travel as integers and eight as strings. Every callback turns a caught exception into a
 * Lua error, and names the field when the object slot held nil.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own, so all data lives on the ShowRoom_S_C
/// instances that Lua passes in.
/// </summary>
public class ShowRoom_S_CWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations so that every RegFunction and RegVar
	/// between them lands in the ShowRoom_S_C table; a call placed after EndClass would not belong
	/// to this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ShowRoom_S_C), null, null);
		// Lua creates instances with ShowRoom_S_C.New(); the callback ignores any arguments passed
		// to it.
		L.RegFunction("New", _CreateShowRoom_S_C);
		// Hands tostring() on an instance to the library's shared handler rather than a handler
		// written in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs the name Lua uses, such as room.id, with a getter and a setter; the
		// string must match exactly, so renaming a field here changes the Lua-side name.
		L.RegVar("id", get_id, set_id);
		L.RegVar("roomName", get_roomName, set_roomName);
		L.RegVar("LowerLimit", get_LowerLimit, set_LowerLimit);
		L.RegVar("UperLimit", get_UperLimit, set_UperLimit);
		L.RegVar("BetOnMax", get_BetOnMax, set_BetOnMax);
		L.RegVar("StartCharge", get_StartCharge, set_StartCharge);
		L.RegVar("BetOnMin", get_BetOnMin, set_BetOnMin);
		L.RegVar("DefaultDeskCount", get_DefaultDeskCount, set_DefaultDeskCount);
		L.RegVar("DefaultDeskTeskCount", get_DefaultDeskTeskCount, set_DefaultDeskTeskCount);
		L.RegVar("GuanZhanCount", get_GuanZhanCount, set_GuanZhanCount);
		L.RegVar("IsCreatRoom", get_IsCreatRoom, set_IsCreatRoom);
		L.RegVar("currentPlayerNum", get_currentPlayerNum, set_currentPlayerNum);
		L.RegVar("maxPlayerNum", get_maxPlayerNum, set_maxPlayerNum);
		// playerAccount, roomPassWord and the pubData entries are string fields, unlike the
		// numeric ones above.
		L.RegVar("playerAccount", get_playerAccount, set_playerAccount);
		L.RegVar("roomPassWord", get_roomPassWord, set_roomPassWord);
		L.RegVar("pubData01", get_pubData01, set_pubData01);
		L.RegVar("pubData02", get_pubData02, set_pubData02);
		L.RegVar("pubData03", get_pubData03, set_pubData03);
		L.RegVar("pubData04", get_pubData04, set_pubData04);
		L.RegVar("pubData05", get_pubData05, set_pubData05);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method so native Lua code can call it through a LuaCSFunction delegate on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateShowRoom_S_C(IntPtr L)
	{
		// Pushes a fresh default-constructed instance; returning 1 tells Lua that one value was
		// left on the stack.
		ToLua.PushValue(L, new ShowRoom_S_C());
		return 1;
	}

	/// <summary>
	/// Getter for id. Lua calls it with the indexed object in slot 1 and receives one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// o starts as null so the catch block can tell a nil or unconvertible object from a
		// failure that happens later.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, this cast throws, and because o is already set, the
			// error carries the exception's own message.
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.id;
			// The int field is pushed as a Lua integer, so Lua never sees a fractional value here.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Example: indexing nil leaves o null, so the error reads "attempt to index id on a
			// nil value" instead of a .NET exception text.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter: the same flow as get_id, but the field is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roomName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string ret = obj.roomName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The getters for LowerLimit through maxPlayerNum below repeat the get_id pattern, and each
	/// reads one int field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LowerLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.LowerLimit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LowerLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads UperLimit on its own; nothing here relates it to LowerLimit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_UperLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.UperLimit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UperLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// BetOnMax and BetOnMin, further down, are read independently of each other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BetOnMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.BetOnMax;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BetOnMax on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartCharge(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.StartCharge;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StartCharge on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BetOnMin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.BetOnMin;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BetOnMin on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The desk counts are returned as stored, with no range applied on read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefaultDeskCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.DefaultDeskCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DefaultDeskCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefaultDeskTeskCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.DefaultDeskTeskCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DefaultDeskTeskCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GuanZhanCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.GuanZhanCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GuanZhanCount on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsCreatRoom, which is an int rather than a bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsCreatRoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			// Lua receives a number here; since 0 is truthy in Lua, scripts must compare with 0 or
			// 1 rather than test the value directly.
			int ret = obj.IsCreatRoom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsCreatRoom on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// currentPlayerNum and maxPlayerNum are read separately, so a script that compares them may
	/// see values from different moments if another setter runs in between.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentPlayerNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.currentPlayerNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentPlayerNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxPlayerNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int ret = obj.maxPlayerNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxPlayerNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The string getters from playerAccount through pubData05 follow the get_roomName pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerAccount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string ret = obj.playerAccount;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index playerAccount on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Returns the stored roomPassWord string unchanged to any Lua caller holding the object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roomPassWord(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string ret = obj.roomPassWord;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomPassWord on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// pubData01 to pubData05 are five separate string fields with identical getters; adding a
	/// sixth field needs a getter, a setter and a RegVar line.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pubData01(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string ret = obj.pubData01;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData01 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pubData02(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string ret = obj.pubData02;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData02 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pubData03(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string ret = obj.pubData03;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData03 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pubData04(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string ret = obj.pubData04;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData04 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pubData05(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string ret = obj.pubData05;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData05 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for id. Lua passes the object in slot 1 and the new value in slot 2, and expects no
	/// results, hence return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the double is then
			// truncated toward zero, so 3.9 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			// Writes obj back into slot 1. If ShowRoom_S_C is a value type, the cast made a copy,
			// and without this step the assignment would not reach the Lua-side object.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same text as the getter, so the message alone does not show whether a read
			// or a write failed.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter: ToLua.CheckString reads slot 2, and the result is assigned and written back
	/// like the numeric setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roomName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.roomName = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// LowerLimit is stored as given; no check keeps it at or below UperLimit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LowerLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LowerLimit = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LowerLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// UperLimit is truncated to an int like every numeric setter, so 100.7 is stored as 100.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_UperLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UperLimit = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UperLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// BetOnMax is set without reference to BetOnMin or the room limits.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BetOnMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BetOnMax = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BetOnMax on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// StartCharge accepts any number from Lua, including negatives, after truncation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StartCharge(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StartCharge = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StartCharge on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// BetOnMin is stored independently, so Lua code is responsible for keeping it consistent with
	/// BetOnMax.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BetOnMin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BetOnMin = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BetOnMin on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// DefaultDeskCount and DefaultDeskTeskCount below are separate fields with separate setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DefaultDeskCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DefaultDeskCount = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DefaultDeskCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DefaultDeskTeskCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DefaultDeskTeskCount = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DefaultDeskTeskCount on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// GuanZhanCount is written like the other ints: it is checked as a number, truncated and
	/// written back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GuanZhanCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GuanZhanCount = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GuanZhanCount on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsCreatRoom, which expects a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsCreatRoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			// A Lua boolean is not a number, so passing true or false fails here; scripts must
			// pass 1 or 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.IsCreatRoom = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsCreatRoom on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// currentPlayerNum is assigned as given; nothing here compares it with maxPlayerNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentPlayerNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currentPlayerNum = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentPlayerNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// maxPlayerNum follows the same numeric path: 8.0 from Lua is stored as 8.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxPlayerNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxPlayerNum = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxPlayerNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// playerAccount is replaced with whatever string Lua passes, with no format check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerAccount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.playerAccount = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index playerAccount on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores the given roomPassWord string as is; no length or content check happens in this
	/// wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roomPassWord(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.roomPassWord = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomPassWord on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The pubData setters below differ only in the field they assign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pubData01(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pubData01 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData01 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets pubData02; the other pubData fields are left unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pubData02(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pubData02 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData02 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets pubData03 through the same check, assign and write-back steps.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pubData03(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pubData03 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData03 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets pubData04; a non-string argument surfaces as the exception's message through the catch
	/// below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pubData04(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pubData04 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData04 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last setter in the class, for pubData05.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pubData05(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShowRoom_S_C obj = (ShowRoom_S_C)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pubData05 = arg0;
			// The write-back comes after the assignment, so the object in slot 1 ends up holding
			// the new pubData05 value.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// If slot 1 held nil, the message names pubData05; any other failure reports the
			// exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pubData05 on a nil value" : e.Message);
		}
	}
}
