/*
 * Exposes fields of a GameMgrSc instance to Lua. Getters read pet, fight-result and time fields
 * and push them onto the Lua stack; setters read a value from the stack and store it on the
 * object. Every function takes the Lua state pointer, reads the instance from stack index 1, and
 * returns how many values it pushed: 1 for getters, 0 for setters. All of them share one error
 * pattern: o starts null outside the try, so the catch can tell a nil receiver from other
 * failures. The functions keep no state of their own; everything they read or write lives on the
 * GameMgrSc object.
 */
using System;
using LuaInterface;

public partial class GameMgrScWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks the static method so native Lua code can call back into it under
	/// ahead-of-time compilation. The LuaCSFunction type fixes the signature to one IntPtr state
	/// argument and an int result that counts the values left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pet5_lv(IntPtr L)
	{
		// Declared before the try so the catch block can still read it. It stays null if ToObject
		// yields nothing, which is how a nil receiver is told apart from every other error.
		object o = null;

		try
		{
			// Stack index 1 holds the receiver. If it is nil, o is null and the cast below still
			// succeeds, because casting null to a class type does not throw; the failure then
			// comes from the field read, as a NullReferenceException.
			o = ToLua.ToObject(L, 1);
			// An object of another type throws InvalidCastException here. o is already non-null at
			// that point, so the catch reports e.Message rather than the nil text.
			GameMgrSc obj = (GameMgrSc)o;
			// The field is read once and copied into ret; the getter never changes the object.
			int ret = obj.pet5_lv;
			// The int goes onto the Lua stack as a number.
			LuaDLL.lua_pushinteger(L, ret);
			// One value was pushed, so returning 1 tells Lua to take a single result.
			return 1;
		}
		catch (Exception e)
		{
			// Traced: Lua passes nil, o stays null, obj.pet5_lv throws, and the message becomes
			// the fixed "attempt to index pet5_lv on a nil value". With a wrong-typed receiver, o
			// is set, so the exception's own message is passed instead. Whatever toluaL_exception
			// returns becomes this function's result.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet5_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// MonoPInvokeCallback and MonoPInvokeCallbackAttribute name the same attribute, because C#
	/// lets the Attribute suffix be dropped. The two spellings in this file behave alike.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pet1_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// String fields take the same steps as the int getters: read the field, push it,
			// return one result.
			string ret = obj.pet1_Name;
			// lua_pushstring replaces lua_pushinteger because the field is a string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Each getter's nil message embeds its own field name; that text is the only per-field
			// part of the catch.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet1_Name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet2_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			string ret = obj.pet2_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet2_Name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet3_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			string ret = obj.pet3_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet3_Name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet4_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			string ret = obj.pet4_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet4_Name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet5_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			string ret = obj.pet5_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet5_Name on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet1_hg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// The hg getters repeat the int pattern for each pet slot: read, push as a number,
			// return 1.
			int ret = obj.pet1_hg;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet1_hg on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet2_hg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int ret = obj.pet2_hg;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet2_hg on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet3_hg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int ret = obj.pet3_hg;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet3_hg on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet4_hg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int ret = obj.pet4_hg;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet4_hg on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet1_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// The exp getters likewise push one int field each and do not touch any other pet
			// slot.
			int ret = obj.pet1_exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet1_exp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet2_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int ret = obj.pet2_exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet2_exp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet3_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int ret = obj.pet3_exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet3_exp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet4_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int ret = obj.pet4_exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pet4_exp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cur_pet_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// cur_pet_id is copied at the moment of the call. Lua holds a plain number afterwards,
			// so later changes on the object do not alter a value Lua already read.
			int ret = obj.cur_pet_id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cur_pet_id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightEnd_StrItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// The three fightEnd_ getters and time_sjc below return string fields through the same
			// path as the pet names.
			string ret = obj.fightEnd_StrItem;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fightEnd_StrItem on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightEnd_StrGlod(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			string ret = obj.fightEnd_StrGlod;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fightEnd_StrGlod on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightEnd_StrExp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			string ret = obj.fightEnd_StrExp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fightEnd_StrExp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_time_sjc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			string ret = obj.time_sjc;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index time_sjc on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gobj(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read two stack slots: index 1 holds the receiver and index 2 holds the new
			// value.
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// CheckUnityObject reads index 2 against the GameObject type, and the explicit cast
			// gives the field its typed value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.gobj = arg0;
			// Nothing is pushed, so 0 results are returned to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// The nil text appears only when o is null. A bad value at index 2 leaves o set, so
			// that exception's own message is reported instead.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index gobj on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fightJieguo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// luaL_checknumber returns a double, and the (int) cast truncates toward zero: 3.7
			// stores 3 and -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The value is written as is; no range or validity check is made on fightJieguo here.
			obj.fightJieguo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fightJieguo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Ayaya(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// Boolean setters read index 2 as a boolean before writing, and store it without
			// further checks.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Ayaya = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Ayaya on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BiShaKill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// BiShaKill takes the same double-to-int narrowing as fightJieguo, so a Lua value of
			// 10.5 becomes 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BiShaKill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BiShaKill on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isFirstRun(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// isFirstRun is set exactly as Ayaya is: a boolean from index 2, written straight to
			// the field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFirstRun = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isFirstRun on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_xuliehao(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// xuliehao is read through tolua_checkint64 into a long, so it is not narrowed to int
			// as the other numeric setters are. For example, 3000000000 exceeds int.MaxValue of
			// 2147483647 but fits in this field.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.xuliehao = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index xuliehao on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_game_menpai(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// game_menpai is one of many int setters that differ only in the field written. Each
			// one narrows the Lua number with an (int) cast and returns 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.game_menpai = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index game_menpai on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speedText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// speedText receives a number, not text, despite its name; the value is truncated to
			// int like the rest.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.speedText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index speedText on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isChuPengEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// isChuPengEvent follows the boolean setter pattern.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isChuPengEvent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isChuPengEvent on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curNPC(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// curNPC is overwritten on every call; the setter does not compare it with the
			// previous value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curNPC = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curNPC on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curTaskIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// curTaskIndex is stored after truncation, so 2.9 from Lua becomes task index 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curTaskIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curTaskIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curPlat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// curPlat follows the same int setter steps.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curPlat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curPlat on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// actorX and actorY are set by separate calls, so between the two calls the object
			// holds the new X with the old Y.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.actorX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index actorX on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// Lua must call this after actorX if both coordinates are to change together.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.actorY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index actorY on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_friend_id1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// friend_id1 and friend_id2 are independent fields; writing one leaves the other
			// unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.friend_id1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index friend_id1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_friend_id2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.friend_id2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index friend_id2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_labActorName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// CheckString reads index 2 as a string, and the result is stored directly in
			// labActorName.
			string arg0 = ToLua.CheckString(L, 2);
			obj.labActorName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index labActorName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_labSex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// labSex is stored after truncation; no set of allowed values is checked here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.labSex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index labSex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// headId follows the int setter steps.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.headId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index headId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_birthplace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// birthplace follows the int setter steps.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.birthplace = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index birthplace on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weapon_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// weapon_type follows the int setter steps, with the number truncated toward zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.weapon_type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index weapon_type on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// The task setters from task_id1 through task_id2_4A all store ints by the same steps.
			// Each pairs its field with that field's name in the nil message, so a copied block
			// needs both the assignment and the message text updated.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id2_1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// task_id2_1 and task_id2_1A are separate fields, so setting one does not reset the
			// other.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id2_1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id2_1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id2_1A(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// The A variants use the same narrowing: 7.99 from Lua stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id2_1A = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id2_1A on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id2_2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// task_id2_2 follows the int setter steps.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id2_2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id2_2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id2_2A(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id2_2A = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id2_2A on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id2_3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// task_id2_3 follows the int setter steps.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id2_3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id2_3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id2_3A(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id2_3A = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id2_3A on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id2_4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// task_id2_4 follows the int setter steps.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id2_4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id2_4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id2_4A(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.task_id2_4A = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id2_4A on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_task_id3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameMgrSc obj = (GameMgrSc)o;
			// task_id3, unlike the other task_ setters, reads index 2 as a boolean rather than a
			// number.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.task_id3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The message names task_id3, so a Lua error points at the field being set.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index task_id3 on a nil value" : e.Message);
		}
	}
}
