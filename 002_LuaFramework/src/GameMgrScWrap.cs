/*
 * Exposes a GameMgrSc component to Lua through the ToLua bridge. Register builds the class table,
 * mapping each Lua name to a static C# callback and each variable name to a getter and setter
 * pair. Each callback here follows the same path: it checks the argument count on the Lua stack,
 * takes the GameMgrSc instance from slot 1, and converts the remaining slots to C# values. It then
 * calls the same-named instance method, pushes any result and returns how many values it pushed.
 * Exceptions are turned into Lua errors instead of crossing the native boundary, and Register must
 * run before Lua code uses any of these names.
 */
using System;
using LuaInterface;

public partial class GameMgrScWrap
{
	/// <summary>
	/// Called with the Lua state during binding setup. The BeginClass/EndClass pair brackets all
	/// registrations, so any new RegFunction or RegVar line belongs between them.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class table to the MonoBehaviour
		// binding, so members not registered here are looked up there.
		L.BeginClass(typeof(GameMgrSc), typeof(UnityEngine.MonoBehaviour));
		// Each string is the key Lua scripts call, and the delegate is the static wrapper below;
		// changing a Lua-side name breaks every script that still uses the old one.
		L.RegFunction("ToDaoJiShiPanel", ToDaoJiShiPanel);
		L.RegFunction("getRmbGlod", getRmbGlod);
		L.RegFunction("setRmbGlod", setRmbGlod);
		L.RegFunction("GetGame_money", GetGame_money);
		L.RegFunction("AddGame_money", AddGame_money);
		L.RegFunction("GetGame_level", GetGame_level);
		L.RegFunction("AddGame_level", AddGame_level);
		L.RegFunction("GetGameExp", GetGameExp);
		L.RegFunction("AddGameExp", AddGameExp);
		L.RegFunction("GetCurPet", GetCurPet);
		L.RegFunction("SetCurPet", SetCurPet);
		L.RegFunction("GetItem_list", GetItem_list);
		L.RegFunction("AddItemNum", AddItemNum);
		L.RegFunction("JianItemNum", JianItemNum);
		L.RegFunction("getItemArrayCount", getItemArrayCount);
		L.RegFunction("getItemArray", getItemArray);
		L.RegFunction("setItemArray", setItemArray);
		L.RegFunction("GetItemNum", GetItemNum);
		L.RegFunction("getEquCanDzCount", getEquCanDzCount);
		L.RegFunction("setEquCanDz", setEquCanDz);
		L.RegFunction("getEquCanDz", getEquCanDz);
		L.RegFunction("setGameSkill", setGameSkill);
		L.RegFunction("getGameSkill", getGameSkill);
		L.RegFunction("setFuShiQian", setFuShiQian);
		L.RegFunction("getFuShiQian", getFuShiQian);
		L.RegFunction("changeFuShiQian", changeFuShiQian);
		L.RegFunction("getEquCanDzArray", getEquCanDzArray);
		L.RegFunction("GetMapClock", GetMapClock);
		L.RegFunction("GetMapClockById", GetMapClockById);
		L.RegFunction("setMapClock", setMapClock);
		L.RegFunction("FirstGameInitData", FirstGameInitData);
		L.RegFunction("LoadGameData", LoadGameData);
		L.RegFunction("SaveGameData", SaveGameData);
		L.RegFunction("SaveMenPaiData", SaveMenPaiData);
		L.RegFunction("SaveGameDataNormal", SaveGameDataNormal);
		L.RegFunction("SaveGameTaskData", SaveGameTaskData);
		L.RegFunction("SaveFightClearData", SaveFightClearData);
		L.RegFunction("SaveItemData", SaveItemData);
		L.RegFunction("SaveMoneyData", SaveMoneyData);
		L.RegFunction("getFightClearNum", getFightClearNum);
		L.RegFunction("SetFightClearNum", SetFightClearNum);
		L.RegFunction("getFightClearArray", getFightClearArray);
		L.RegFunction("setGameTaskBL", setGameTaskBL);
		L.RegFunction("getGameTaskBL", getGameTaskBL);
		L.RegFunction("firstSetTaskBL", firstSetTaskBL);
		L.RegFunction("savePetData", savePetData);
		L.RegFunction("loadPetData", loadPetData);
		L.RegFunction("PetFangYang", PetFangYang);
		L.RegFunction("GetPetFYID", GetPetFYID);
		L.RegFunction("AddPetLevel", AddPetLevel);
		L.RegFunction("InitGameTask", InitGameTask);
		L.RegFunction("GetIsChaoGuoTaskCount", GetIsChaoGuoTaskCount);
		L.RegFunction("SaveZhuangbei", SaveZhuangbei);
		L.RegFunction("LoadZhuangbei", LoadZhuangbei);
		L.RegFunction("setGuaJi", setGuaJi);
		L.RegFunction("getGuaJi", getGuaJi);
		L.RegFunction("getGuaJiShenyu", getGuaJiShenyu);
		L.RegFunction("GetTask998", GetTask998);
		L.RegFunction("GetTask997", GetTask997);
		L.RegFunction("getGuShiSuiPian", getGuShiSuiPian);
		L.RegFunction("setGuShiSuiPian", setGuShiSuiPian);
		L.RegFunction("SetMapBackMusic", SetMapBackMusic);
		L.RegFunction("PlayMusic", PlayMusic);
		L.RegFunction("PlayEffect", PlayEffect);
		L.RegFunction("OpenXinShou", OpenXinShou);
		L.RegFunction("OpenRMB", OpenRMB);
		L.RegFunction("OpenLibaoPanel", OpenLibaoPanel);
		L.RegFunction("SaveGDByLua", SaveGDByLua);
		L.RegFunction("LoadGDByLua", LoadGDByLua);
		L.RegFunction("SaveGDByPrefs", SaveGDByPrefs);
		L.RegFunction("LoadGDByPrefs", LoadGDByPrefs);
		L.RegFunction("LoadIntGamedataByPrefs", LoadIntGamedataByPrefs);
		L.RegFunction("RemoveAllSaveData", RemoveAllSaveData);
		L.RegFunction("GetServerTime", GetServerTime);
		// Maps Lua's == on two wrapped objects to op_Equality rather than to plain userdata
		// identity.
		L.RegFunction("__eq", op_Equality);
		// Makes tostring() on an instance in Lua go through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one name, so Lua reads obj.gobj and assigns
		// obj.gobj = v as if it were a field.
		L.RegVar("gobj", get_gobj, set_gobj);
		L.RegVar("fightJieguo", get_fightJieguo, set_fightJieguo);
		L.RegVar("Ayaya", get_Ayaya, set_Ayaya);
		L.RegVar("BiShaKill", get_BiShaKill, set_BiShaKill);
		L.RegVar("isFirstRun", get_isFirstRun, set_isFirstRun);
		L.RegVar("xuliehao", get_xuliehao, set_xuliehao);
		L.RegVar("game_menpai", get_game_menpai, set_game_menpai);
		L.RegVar("speedText", get_speedText, set_speedText);
		L.RegVar("isChuPengEvent", get_isChuPengEvent, set_isChuPengEvent);
		L.RegVar("curNPC", get_curNPC, set_curNPC);
		L.RegVar("curTaskIndex", get_curTaskIndex, set_curTaskIndex);
		L.RegVar("curPlat", get_curPlat, set_curPlat);
		L.RegVar("actorX", get_actorX, set_actorX);
		L.RegVar("actorY", get_actorY, set_actorY);
		L.RegVar("friend_id1", get_friend_id1, set_friend_id1);
		L.RegVar("friend_id2", get_friend_id2, set_friend_id2);
		L.RegVar("labActorName", get_labActorName, set_labActorName);
		L.RegVar("labSex", get_labSex, set_labSex);
		L.RegVar("headId", get_headId, set_headId);
		L.RegVar("birthplace", get_birthplace, set_birthplace);
		L.RegVar("weapon_type", get_weapon_type, set_weapon_type);
		L.RegVar("task_id1", get_task_id1, set_task_id1);
		L.RegVar("task_id2_1", get_task_id2_1, set_task_id2_1);
		L.RegVar("task_id2_1A", get_task_id2_1A, set_task_id2_1A);
		L.RegVar("task_id2_2", get_task_id2_2, set_task_id2_2);
		L.RegVar("task_id2_2A", get_task_id2_2A, set_task_id2_2A);
		L.RegVar("task_id2_3", get_task_id2_3, set_task_id2_3);
		L.RegVar("task_id2_3A", get_task_id2_3A, set_task_id2_3A);
		L.RegVar("task_id2_4", get_task_id2_4, set_task_id2_4);
		L.RegVar("task_id2_4A", get_task_id2_4A, set_task_id2_4A);
		L.RegVar("task_id3", get_task_id3, set_task_id3);
		L.RegVar("task_id4", get_task_id4, set_task_id4);
		L.RegVar("task_id5", get_task_id5, set_task_id5);
		L.RegVar("task_id7", get_task_id7, set_task_id7);
		L.RegVar("task_id8", get_task_id8, set_task_id8);
		L.RegVar("task_id10", get_task_id10, set_task_id10);
		L.RegVar("task_id11", get_task_id11, set_task_id11);
		L.RegVar("task_id12", get_task_id12, set_task_id12);
		L.RegVar("task_id13", get_task_id13, set_task_id13);
		L.RegVar("task_id14", get_task_id14, set_task_id14);
		L.RegVar("task_id15", get_task_id15, set_task_id15);
		L.RegVar("task_id16", get_task_id16, set_task_id16);
		L.RegVar("task_id17", get_task_id17, set_task_id17);
		L.RegVar("task_id18", get_task_id18, set_task_id18);
		L.RegVar("task_id19", get_task_id19, set_task_id19);
		L.RegVar("task_id20", get_task_id20, set_task_id20);
		L.RegVar("task_id21", get_task_id21, set_task_id21);
		L.RegVar("task_id22", get_task_id22, set_task_id22);
		L.RegVar("task_id23", get_task_id23, set_task_id23);
		L.RegVar("task_id24", get_task_id24, set_task_id24);
		L.RegVar("task_id25", get_task_id25, set_task_id25);
		L.RegVar("task_id26", get_task_id26, set_task_id26);
		L.RegVar("task_id27", get_task_id27, set_task_id27);
		L.RegVar("task_id28", get_task_id28, set_task_id28);
		L.RegVar("task_id29", get_task_id29, set_task_id29);
		L.RegVar("task_id30", get_task_id30, set_task_id30);
		L.RegVar("task_id30b", get_task_id30b, set_task_id30b);
		L.RegVar("task_id30Zong", get_task_id30Zong, set_task_id30Zong);
		L.RegVar("task_id31", get_task_id31, set_task_id31);
		L.RegVar("task_id32", get_task_id32, set_task_id32);
		L.RegVar("task_id33", get_task_id33, set_task_id33);
		L.RegVar("task_id34", get_task_id34, set_task_id34);
		L.RegVar("task_id35", get_task_id35, set_task_id35);
		L.RegVar("task_id36", get_task_id36, set_task_id36);
		L.RegVar("task_id37", get_task_id37, set_task_id37);
		L.RegVar("task_id38", get_task_id38, set_task_id38);
		L.RegVar("task_id39", get_task_id39, set_task_id39);
		L.RegVar("task_id40", get_task_id40, set_task_id40);
		L.RegVar("task_id41", get_task_id41, set_task_id41);
		L.RegVar("task_id42", get_task_id42, set_task_id42);
		L.RegVar("task_id43", get_task_id43, set_task_id43);
		L.RegVar("task_id44", get_task_id44, set_task_id44);
		L.RegVar("task_id45", get_task_id45, set_task_id45);
		L.RegVar("task_id46", get_task_id46, set_task_id46);
		L.RegVar("task_id47", get_task_id47, set_task_id47);
		L.RegVar("task_id48", get_task_id48, set_task_id48);
		L.RegVar("task_id49", get_task_id49, set_task_id49);
		L.RegVar("task_id50", get_task_id50, set_task_id50);
		L.RegVar("task_id51", get_task_id51, set_task_id51);
		L.RegVar("task_id54", get_task_id54, set_task_id54);
		L.RegVar("add_mp", get_add_mp, set_add_mp);
		L.RegVar("add_hp", get_add_hp, set_add_hp);
		L.RegVar("petOs", get_petOs, set_petOs);
		L.RegVar("pet1_lv", get_pet1_lv, set_pet1_lv);
		L.RegVar("pet2_lv", get_pet2_lv, set_pet2_lv);
		L.RegVar("pet3_lv", get_pet3_lv, set_pet3_lv);
		L.RegVar("pet4_lv", get_pet4_lv, set_pet4_lv);
		L.RegVar("pet5_lv", get_pet5_lv, set_pet5_lv);
		L.RegVar("pet1_Name", get_pet1_Name, set_pet1_Name);
		L.RegVar("pet2_Name", get_pet2_Name, set_pet2_Name);
		L.RegVar("pet3_Name", get_pet3_Name, set_pet3_Name);
		L.RegVar("pet4_Name", get_pet4_Name, set_pet4_Name);
		L.RegVar("pet5_Name", get_pet5_Name, set_pet5_Name);
		L.RegVar("pet1_hg", get_pet1_hg, set_pet1_hg);
		L.RegVar("pet2_hg", get_pet2_hg, set_pet2_hg);
		L.RegVar("pet3_hg", get_pet3_hg, set_pet3_hg);
		L.RegVar("pet4_hg", get_pet4_hg, set_pet4_hg);
		L.RegVar("pet1_exp", get_pet1_exp, set_pet1_exp);
		L.RegVar("pet2_exp", get_pet2_exp, set_pet2_exp);
		L.RegVar("pet3_exp", get_pet3_exp, set_pet3_exp);
		L.RegVar("pet4_exp", get_pet4_exp, set_pet4_exp);
		L.RegVar("cur_pet_id", get_cur_pet_id, set_cur_pet_id);
		L.RegVar("fightEnd_StrItem", get_fightEnd_StrItem, set_fightEnd_StrItem);
		L.RegVar("fightEnd_StrGlod", get_fightEnd_StrGlod, set_fightEnd_StrGlod);
		L.RegVar("fightEnd_StrExp", get_fightEnd_StrExp, set_fightEnd_StrExp);
		L.RegVar("time_sjc", get_time_sjc, set_time_sjc);
		// Closes the class table opened by BeginClass at the start of Register.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable LuaCSFunction, which AOT
	/// platforms such as IL2CPP need in order to invoke it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToDaoJiShiPanel(IntPtr L)
	{
		try
		{
			// Three slots are required because a colon call obj:ToDaoJiShiPanel(a, b) passes the
			// object itself first; a dot call without the object fails this check.
			ToLua.CheckArgsCount(L, 3);
			// CheckObject raises an error if slot 1 is not a GameMgrSc, so obj is always the
			// caller's instance past this line.
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// luaL_checknumber reads a double and errors on non-numeric values; the cast truncates
			// toward zero, so 4.9 becomes 4 and -4.9 becomes -4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ToDaoJiShiPanel(arg0,arg1);
			// Returning 0 tells Lua this call produces no results.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error so it surfaces in the calling script
			// rather than unwinding through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getRmbGlod(IntPtr L)
	{
		try
		{
			// Only the object is expected, so the Lua call is obj:getRmbGlod() with no extra
			// arguments.
			ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			float o = obj.getRmbGlod();
			// The float widens to a Lua number (double) but keeps float precision, so 0.1f arrives
			// as roughly 0.100000001.
			LuaDLL.lua_pushnumber(L, o);
			// Returning 1 tells Lua that one value on top of the stack is the result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setRmbGlod(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// Unlike the int setters, the argument is narrowed to float, so fractional amounts
			// survive but lose precision beyond about seven significant digits.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.setRmbGlod(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGame_money(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			float o = obj.GetGame_money();
			// Money comes back as a float even though AddGame_money below accepts only whole
			// amounts.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddGame_money(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// A fractional amount is truncated before the call, so AddGame_money(10.8) passes 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddGame_money(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGame_level(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetGame_level();
			// lua_pushinteger matches the int returned by GetGame_level, so the level arrives in
			// Lua as a whole number.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddGame_level(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// Negative values pass through unchanged; any range limit on the level is left to
			// AddGame_level itself.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddGame_level(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			float o = obj.GetGameExp();
			// Experience is read as a float and pushed as a Lua number, in the same way as money.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddGameExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// Like the other Add wrappers, the amount crosses as int, so AddGameExp(2.5) passes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddGameExp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurPet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			long o = obj.GetCurPet();
			// GetCurPet returns long, so it goes through tolua_pushint64 and ToLua's 64-bit
			// integer handling rather than lua_pushnumber.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCurPet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// The id is read as a double and truncated to int before SetCurPet receives it,
			// although GetCurPet hands it back to Lua as a 64-bit value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCurPet(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Same error path as every wrapper above: the exception becomes a Lua error raised in
			// the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
