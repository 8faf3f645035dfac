/*
 * Exposes the fields of ShowRoomInfo_S_C to Lua through the ToLua binding layer, so Lua scripts
 * can create instances and read or write each field as if it were a table field. Register runs
 * once against a LuaState and binds a constructor, a __tostring handler and one getter/setter pair
 * per field. Every accessor is a static native callback that takes the target object from Lua
 * stack slot 1. Getters push one value and return 1, setters read slot 2 and return 0. Any
 * exception becomes a Lua error, with a "nil value" message when no object could be taken from
 * slot 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static, and all per-object data lives in the
/// ShowRoomInfo_S_C instance that Lua passes in at stack slot 1.
/// </summary>
public class ShowRoomInfo_S_CWrap
{
	/// <summary>
	/// Registration must run while the LuaState is open and before any Lua script touches
	/// ShowRoomInfo_S_C, because the names bound here are the only way Lua can reach these fields.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for ShowRoomInfo_S_C with null as the base type, so Lua sees no
		// inherited members. Every RegFunction and RegVar that follows attaches to this table
		// until EndClass closes it.
		L.BeginClass(typeof(ShowRoomInfo_S_C), null);
		// Lua code calls ShowRoomInfo_S_C.New() to get a fresh instance. The name "New" is the key
		// Lua looks up, so renaming it breaks every Lua caller.
		L.RegFunction("New", _CreateShowRoomInfo_S_C);
		// Hands string conversion to the shared ToLua handler, so tostring(obj) in Lua gives
		// whatever that helper produces for this object.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua-visible field name with a getter and a setter. The string must
		// match the name Lua scripts use, not the C# method name; the pair here serves reads and
		// assignments of obj.num.
		L.RegVar("num", get_num, set_num);
		// roomId, deskId and state are int fields, so their setters truncate any fractional Lua
		// number to an int before storing it.
		L.RegVar("roomId", get_roomId, set_roomId);
		L.RegVar("deskId", get_deskId, set_deskId);
		// deskIdStr is one of the six string fields; the other thirty-five fields registered here
		// are ints.
		L.RegVar("deskIdStr", get_deskIdStr, set_deskIdStr);
		L.RegVar("state", get_state, set_state);
		// guanzhanCount ends the room-level fields. The thirty-five registrations after it form
		// five groups of seven, one group per suffix a to e.
		L.RegVar("guanzhanCount", get_guanzhanCount, set_guanzhanCount);
		// Suffix group a: one string field and six int fields, in the order playerName, pos, gold,
		// jingG, diam, level, zhiYeId. Groups b to e repeat exactly this layout.
		L.RegVar("playerName_a", get_playerName_a, set_playerName_a);
		L.RegVar("pos_a", get_pos_a, set_pos_a);
		L.RegVar("gold_a", get_gold_a, set_gold_a);
		L.RegVar("jingG_a", get_jingG_a, set_jingG_a);
		L.RegVar("diam_a", get_diam_a, set_diam_a);
		L.RegVar("level_a", get_level_a, set_level_a);
		L.RegVar("zhiYeId_a", get_zhiYeId_a, set_zhiYeId_a);
		// Suffix group b repeats the seven-field layout of group a.
		L.RegVar("playerName_b", get_playerName_b, set_playerName_b);
		L.RegVar("pos_b", get_pos_b, set_pos_b);
		L.RegVar("gold_b", get_gold_b, set_gold_b);
		L.RegVar("jingG_b", get_jingG_b, set_jingG_b);
		L.RegVar("diam_b", get_diam_b, set_diam_b);
		L.RegVar("level_b", get_level_b, set_level_b);
		L.RegVar("zhiYeId_b", get_zhiYeId_b, set_zhiYeId_b);
		// Suffix group c repeats the same seven-field layout.
		L.RegVar("playerName_c", get_playerName_c, set_playerName_c);
		L.RegVar("pos_c", get_pos_c, set_pos_c);
		L.RegVar("gold_c", get_gold_c, set_gold_c);
		L.RegVar("jingG_c", get_jingG_c, set_jingG_c);
		L.RegVar("diam_c", get_diam_c, set_diam_c);
		L.RegVar("level_c", get_level_c, set_level_c);
		L.RegVar("zhiYeId_c", get_zhiYeId_c, set_zhiYeId_c);
		// Suffix group d repeats the same seven-field layout.
		L.RegVar("playerName_d", get_playerName_d, set_playerName_d);
		L.RegVar("pos_d", get_pos_d, set_pos_d);
		L.RegVar("gold_d", get_gold_d, set_gold_d);
		L.RegVar("jingG_d", get_jingG_d, set_jingG_d);
		L.RegVar("diam_d", get_diam_d, set_diam_d);
		L.RegVar("level_d", get_level_d, set_level_d);
		L.RegVar("zhiYeId_d", get_zhiYeId_d, set_zhiYeId_d);
		// Suffix group e is the last group; a field added to the type is invisible to Lua until a
		// matching RegVar line and accessor pair are added before EndClass.
		L.RegVar("playerName_e", get_playerName_e, set_playerName_e);
		L.RegVar("pos_e", get_pos_e, set_pos_e);
		L.RegVar("gold_e", get_gold_e, set_gold_e);
		L.RegVar("jingG_e", get_jingG_e, set_jingG_e);
		L.RegVar("diam_e", get_diam_e, set_diam_e);
		L.RegVar("level_e", get_level_e, set_level_e);
		L.RegVar("zhiYeId_e", get_zhiYeId_e, set_zhiYeId_e);
		// Closes the class table opened by BeginClass. Registering another class before this call
		// would attach its members to the wrong table.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method on
	/// ahead-of-time compiled platforms, where a managed method cannot otherwise be used as a
	/// native callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShowRoomInfo_S_C(IntPtr L)
	{
		// Uses the parameterless constructor, so every field starts at its C# default: 0 for ints
		// and null for strings until Lua assigns them. Returns 1 because exactly one value, the
		// new object, is left on the stack.
		ToLua.PushValue(L, new ShowRoomInfo_S_C());
		return 1;
	}

	/// <summary>
	/// Every getter below follows this pattern: take self from slot 1, cast it, read one field,
	/// push it, return 1 to tell Lua one result was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_num(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell whether an object was taken from
		// slot 1 at all.
		object obj = null;

		try
		{
			// Stack slot 1 holds the object on the left of the dot in Lua, so for obj.num slot 1
			// is obj. If slot 1 is nil, obj stays null and the cast or the field read throws.
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.num;
			// An int always fits a Lua number exactly, so the pushed value equals the field with
			// no rounding, even at int.MaxValue.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Picks the error text by cause: with obj still null, Lua reports indexing num on a
			// nil value; when an object was found but the cast or read failed, the exception
			// message is passed on. The return value of toluaL_exception is passed straight back
			// to Lua.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index num on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads roomId the same way as num, pushing the int and returning one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roomId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.roomId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The nil-value text names roomId so a Lua stack trace points at the field being read.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index roomId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Returns deskId as a Lua integer; see get_num for the shared slot-1 and error handling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deskId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.deskId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index deskId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// deskIdStr is a string, so this getter pushes it with lua_pushstring instead of
	/// lua_pushinteger; the rest follows get_num.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deskIdStr(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string ret = o.deskIdStr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index deskIdStr on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads state as an int and returns it as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.state;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index state on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads guanzhanCount and pushes it as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guanzhanCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.guanzhanCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index guanzhanCount on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First getter of group a; playerName_a is a string pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerName_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string ret = o.playerName_a;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads pos_a as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.pos_a;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads gold_a as an int; values up to int.MaxValue reach Lua unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.gold_a;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads jingG_a as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jingG_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.jingG_a;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads diam_a as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diam_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.diam_a;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads level_a as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.level_a;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last getter of group a; reads zhiYeId_a as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zhiYeId_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.zhiYeId_a;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First getter of group b; playerName_b goes out as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerName_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string ret = o.playerName_b;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads pos_b as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.pos_b;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads gold_b as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.gold_b;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads jingG_b as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jingG_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.jingG_b;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads diam_b as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diam_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.diam_b;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads level_b as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.level_b;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last getter of group b; reads zhiYeId_b as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zhiYeId_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.zhiYeId_b;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First getter of group c; playerName_c goes out as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerName_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string ret = o.playerName_c;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads pos_c as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.pos_c;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads gold_c as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.gold_c;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads jingG_c as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jingG_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.jingG_c;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads diam_c as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diam_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.diam_c;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads level_c as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.level_c;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last getter of group c; reads zhiYeId_c as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zhiYeId_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.zhiYeId_c;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First getter of group d; playerName_d goes out as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerName_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string ret = o.playerName_d;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads pos_d as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.pos_d;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads gold_d as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.gold_d;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads jingG_d as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jingG_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.jingG_d;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads diam_d as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diam_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.diam_d;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads level_d as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.level_d;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last getter of group d; reads zhiYeId_d as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zhiYeId_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.zhiYeId_d;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First getter of group e; playerName_e goes out as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerName_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string ret = o.playerName_e;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads pos_e as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.pos_e;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads gold_e as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gold_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.gold_e;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads jingG_e as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jingG_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.jingG_e;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads diam_e as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diam_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.diam_e;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads level_e as an int and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.level_e;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last getter overall; reads zhiYeId_e and ends the read side of the binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zhiYeId_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int ret = o.zhiYeId_e;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Every setter below follows this pattern: Lua's obj.num = v arrives with obj in slot 1 and v
	/// in slot 2. The setter writes the field, passes the object back to slot 1, and returns 0
	/// because an assignment yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_num(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			// luaL_checknumber accepts a number or a numeric string and rejects anything else. The
			// C# cast then truncates toward zero: 3.9 is stored as 3 and -2.7 as -2. The value is
			// checked before the field is written, so a bad value with a nil self reports the
			// value problem first.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// With a nil self, o is null or the earlier cast has already thrown, so this write is
			// where the nil case fails and is reported through the catch below.
			o.num = arg0;
			// Passes the updated object back to stack slot 1 after the assignment. Calling it
			// before the field write would hand Lua the object without the new value.
			ToLua.SetBack(L, 1, o);
			// Returns 0 because an assignment leaves no results on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			// Same error choice as the getters: the nil-value text when slot 1 gave no object,
			// otherwise the exception's own message.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index num on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into roomId, for example 12.0 becomes 12 and 12.5 also becomes 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roomId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.roomId = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index roomId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into deskId; it does not touch deskIdStr, so Lua must set the two
	/// separately if it needs them to agree.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deskId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.deskId = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index deskId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter: ToLua.CheckString reads slot 2 in place of luaL_checknumber, with no numeric
	/// conversion or truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deskIdStr(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			// The string from slot 2 replaces deskIdStr as a whole; the old value is not appended
			// to.
			string arg0 = ToLua.CheckString(L, 2);
			o.deskIdStr = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index deskIdStr on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into state; no range is enforced here, so any int the cast yields is
	/// accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_state(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.state = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index state on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into guanzhanCount; negative numbers are accepted unchanged, for
	/// example -1.5 becomes -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guanzhanCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.guanzhanCount = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index guanzhanCount on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First setter of group a; playerName_a is set from a Lua string through CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerName_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.playerName_a = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into pos_a; no check ties it to the other pos fields, so duplicate
	/// pos values are accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pos_a = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into gold_a; 99.99 is stored as 99.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gold_a = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into jingG_a.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jingG_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.jingG_a = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into diam_a.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diam_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.diam_a = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into level_a.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.level_a = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last setter of group a; stores a truncated int into zhiYeId_a.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zhiYeId_a(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.zhiYeId_a = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_a on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First setter of group b; playerName_b is set from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerName_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.playerName_b = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into pos_b.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pos_b = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into gold_b.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gold_b = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into jingG_b.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jingG_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.jingG_b = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into diam_b.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diam_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.diam_b = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into level_b.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.level_b = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last setter of group b; stores a truncated int into zhiYeId_b.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zhiYeId_b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.zhiYeId_b = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First setter of group c; playerName_c is set from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerName_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.playerName_c = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into pos_c.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pos_c = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into gold_c.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gold_c = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into jingG_c.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jingG_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.jingG_c = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into diam_c.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diam_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.diam_c = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into level_c.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.level_c = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last setter of group c; stores a truncated int into zhiYeId_c.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zhiYeId_c(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.zhiYeId_c = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_c on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First setter of group d; playerName_d is set from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerName_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.playerName_d = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into pos_d.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pos_d = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into gold_d.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gold_d = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into jingG_d.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jingG_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.jingG_d = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into diam_d.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diam_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.diam_d = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into level_d.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.level_d = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last setter of group d; stores a truncated int into zhiYeId_d.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zhiYeId_d(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.zhiYeId_d = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// First setter of group e; playerName_e is set from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerName_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.playerName_e = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index playerName_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into pos_e.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pos_e = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pos_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into gold_e.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gold_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gold_e = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gold_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into jingG_e.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jingG_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.jingG_e = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index jingG_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into diam_e.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diam_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.diam_e = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index diam_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a truncated int into level_e.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.level_e = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index level_e on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last setter overall; stores a truncated int into zhiYeId_e. Like every accessor here, it
	/// must stay static and keep its attribute so native Lua can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zhiYeId_e(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ShowRoomInfo_S_C o = (ShowRoomInfo_S_C)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.zhiYeId_e = arg0;
			ToLua.SetBack(L, 1, o);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index zhiYeId_e on a nil value" : e.Message);
		}
	}
}
