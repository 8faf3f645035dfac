/// <summary>
/// Binds ShowRoomDeskGuanZhanInfo_S_C for Lua. Register opens a class table, adds a constructor, a
/// string conversion and eight fields, each with a getter and a setter, then closes the table.
/// Getters take the object from stack slot 1 and push the field: the int fields as Lua integers,
/// the two string fields as Lua strings, and the short field as a Lua number. Setters read slot 2
/// with a check that matches the field's type, assign it, write the object back to slot 1 and
/// return no results. A failure in any callback becomes a Lua error carrying either a nil-object
/// message or the exception's own message.
/// </summary>
public class ShowRoomDeskGuanZhanInfo_S_CWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// No base type is given, so only the members registered below appear on this class table.
		L.BeginClass(typeof(ShowRoomDeskGuanZhanInfo_S_C), null);
		L.RegFunction("New", _CreateShowRoomDeskGuanZhanInfo_S_C);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Field names are registered with the exact C# spelling and casing, such as LanguageType,
		// so Lua scripts must index them the same way.
		L.RegVar("roomId", get_roomId, set_roomId);
		L.RegVar("deskId", get_deskId, set_deskId);
		L.RegVar("pos", get_pos, set_pos);
		L.RegVar("playerName_a", get_playerName_a, set_playerName_a);
		L.RegVar("level_a", get_level_a, set_level_a);
		L.RegVar("zhiYeId_a", get_zhiYeId_a, set_zhiYeId_a);
		L.RegVar("theSelfHead", get_theSelfHead, set_theSelfHead);
		L.RegVar("LanguageType", get_LanguageType, set_LanguageType);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateShowRoomDeskGuanZhanInfo_S_C(System.IntPtr L)
	{
		// New ignores any arguments on the stack and always calls the parameterless constructor.
		LuaInterface.ToLua.PushValue(L, new ShowRoomDeskGuanZhanInfo_S_C());
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roomId(System.IntPtr L)
	{
		// It starts as null so the catch can tell a fetch that never produced an object from a
		// later failure.
		object o = null;

		try
		{
			// ToObject does no type check, and the cast on the next line is what rejects an object
			// of another type.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int ret = obj.roomId;
			// Pushing one integer and returning 1 makes obj.roomId the single result of the Lua
			// field read.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deskId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int ret = obj.deskId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index deskId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int ret = obj.pos;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerName_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			string ret = obj.playerName_a;
			// String fields use lua_pushstring rather than lua_pushinteger, and the getter still
			// returns one result.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index playerName_a on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_level_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int ret = obj.level_a;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index level_a on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_zhiYeId_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int ret = obj.zhiYeId_a;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index zhiYeId_a on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theSelfHead(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			string ret = obj.theSelfHead;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theSelfHead on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LanguageType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			short ret = obj.LanguageType;
			// The short is pushed as a Lua number, not an integer; every short fits exactly in a
			// double, so -3 reads back as -3.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LanguageType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roomId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			// If slot 2 is not a number, luaL_checknumber raises a Lua error before the
			// assignment, so the object keeps its old roomId.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.roomId = arg0;
			// SetBack comes after the assignment, so the object placed back in slot 1 already
			// carries the new roomId.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_deskId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.deskId = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index deskId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.pos = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerName_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			// String fields are read with CheckString rather than luaL_checknumber, so the
			// argument check depends on the field's type.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.playerName_a = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index playerName_a on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_level_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.level_a = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index level_a on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_zhiYeId_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.zhiYeId_a = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index zhiYeId_a on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theSelfHead(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			// Same string path as playerName_a: the value is checked, assigned, then written back
			// before returning no results.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.theSelfHead = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theSelfHead on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LanguageType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ShowRoomDeskGuanZhanInfo_S_C obj = (ShowRoomDeskGuanZhanInfo_S_C)o;
			// The number is truncated to a short, so 2.9 becomes 2; values outside -32768 to 32767
			// give an unspecified result under C#'s default unchecked conversion.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.LanguageType = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			// As in the other setters, a null object gets the fixed message naming LanguageType,
			// and any other failure keeps its exception text.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LanguageType on a nil value" : e.Message);
		}
	}
}
