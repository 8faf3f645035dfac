/*
 * Exposes the static members of LuaFramework.Util to Lua scripts through ToLua bindings. Register
 * must run against a LuaState before any script uses the class. It opens a class table for Util,
 * maps Lua names to C# callbacks of the LuaCSFunction shape, attaches property accessors, and then
 * closes the table. At call time Lua invokes a callback with the raw state pointer. The callback
 * checks the argument count, reads arguments from the Lua stack by 1-based index, forwards them to
 * the matching Util method, and returns how many values it pushed back, with managed exceptions
 * turned into Lua errors.
 */
using System;
using LuaInterface;
using LuaFramework;

public partial class LuaFramework_UtilWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass so they land on
	/// the same class table. The quoted strings are the keys scripts look up, so renaming a string
	/// breaks every Lua caller even when the C# wrapper keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens Util's class table and records System.Object as its base type for the Lua side.
		L.BeginClass(typeof(Util), typeof(System.Object));
		// Each pair binds a Lua name to a static wrapper further down. The names shown here match
		// their wrappers, so Util.gETlIBAO in Lua reaches gETlIBAO below.
		L.RegFunction("gETlIBAO", gETlIBAO);
		L.RegFunction("gmDeb_ug", gmDeb_ug);
		L.RegFunction("LoginMartialServic", LoginMartialServic);
		L.RegFunction("SaveYouKe_MartialServic", SaveYouKe_MartialServic);
		L.RegFunction("YouKeMoshi_MartialServic", YouKeMoshi_MartialServic);
		L.RegFunction("WeiXinLogin_MartialServic", WeiXinLogin_MartialServic);
		L.RegFunction("regYouke_MartialServic", regYouke_MartialServic);
		L.RegFunction("SetMusicAndEffect", SetMusicAndEffect);
		L.RegFunction("SetMusicAndEffectOnOff", SetMusicAndEffectOnOff);
		L.RegFunction("GetMusicAndEffectOnOff", GetMusicAndEffectOnOff);
		L.RegFunction("YinCanMap", YinCanMap);
		L.RegFunction("ShanChuMap", ShanChuMap);
		L.RegFunction("AddDatiAnim", AddDatiAnim);
		L.RegFunction("AddTimerListener", AddTimerListener);
		L.RegFunction("GetDorrirexDataListCount", GetDorrirexDataListCount);
		L.RegFunction("GetDorrirexDataList", GetDorrirexDataList);
		L.RegFunction("GetUserSign", GetUserSign);
		L.RegFunction("GetPaiHangBang", GetPaiHangBang);
		L.RegFunction("GetUserInfoByDorrirex", GetUserInfoByDorrirex);
		L.RegFunction("QingQiuDaTi", QingQiuDaTi);
		L.RegFunction("GetLive", GetLive);
		L.RegFunction("SaveYouKe", SaveYouKe);
		L.RegFunction("YouKeMoshi", YouKeMoshi);
		L.RegFunction("regYouke", regYouke);
		L.RegFunction("RRReg", RRReg);
		L.RegFunction("LLLgon", LLLgon);
		L.RegFunction("ConnectDorrirexSever", ConnectDorrirexSever);
		L.RegFunction("SendDorrirexSeverMsg", SendDorrirexSeverMsg);
		L.RegFunction("HideChilds", HideChilds);
		L.RegFunction("GetGameIsFirstRun", GetGameIsFirstRun);
		L.RegFunction("AddDebugLog", AddDebugLog);
		L.RegFunction("CreateNewThread", CreateNewThread);
		L.RegFunction("CopyNewUIGridObj", CopyNewUIGridObj);
		L.RegFunction("AddCardSortAnim", AddCardSortAnim);
		L.RegFunction("SetUIGridSortType", SetUIGridSortType);
		L.RegFunction("GetColorForDec", GetColorForDec);
		L.RegFunction("ShowToast", ShowToast);
		L.RegFunction("LoadApk", LoadApk);
		L.RegFunction("CanleAccountForAndroid", CanleAccountForAndroid);
		L.RegFunction("LoginWX", LoginWX);
		L.RegFunction("OpenWX", OpenWX);
		L.RegFunction("WXShareText", WXShareText);
		L.RegFunction("FKZFShareToWeiXin", FKZFShareToWeiXin);
		L.RegFunction("WXShareTexture", WXShareTexture);
		L.RegFunction("WXShareWebUrl", WXShareWebUrl);
		L.RegFunction("QQShareWebUrl", QQShareWebUrl);
		L.RegFunction("SendNotification", SendNotification);
		L.RegFunction("SendRepeatingNotification", SendRepeatingNotification);
		L.RegFunction("CancelNotification", CancelNotification);
		L.RegFunction("SetIsNotification", SetIsNotification);
		L.RegFunction("GetScreenPosFromWorld", GetScreenPosFromWorld);
		L.RegFunction("GetWorldPosFromScreen", GetWorldPosFromScreen);
		L.RegFunction("GetUniquenessMobileId", GetUniquenessMobileId);
		L.RegFunction("PauseGameAndExit", PauseGameAndExit);
		L.RegFunction("SetGameTimeScale", SetGameTimeScale);
		L.RegFunction("PopupSet", PopupSet);
		L.RegFunction("OpenWebPage", OpenWebPage);
		L.RegFunction("getGameNet", getGameNet);
		L.RegFunction("HaveAutoCard", HaveAutoCard);
		L.RegFunction("SortCurCardList", SortCurCardList);
		L.RegFunction("ListToTabel", ListToTabel);
		L.RegFunction("TabelToDictionary", TabelToDictionary);
		L.RegFunction("DictionaryToTabel", DictionaryToTabel);
		L.RegFunction("TransformDictionaryToTabel", TransformDictionaryToTabel);
		L.RegFunction("StrReplace", StrReplace);
		L.RegFunction("AddTweenPosition", AddTweenPosition);
		L.RegFunction("AddTweenScale", AddTweenScale);
		L.RegFunction("AddTweenAlpha", AddTweenAlpha);
		L.RegFunction("AddTweenScan", AddTweenScan);
		L.RegFunction("FadeOutDestory", FadeOutDestory);
		L.RegFunction("getGridCount", getGridCount);
		L.RegFunction("addSequenceEffect_Texture", addSequenceEffect_Texture);
		L.RegFunction("setTweenFillAmount", setTweenFillAmount);
		L.RegFunction("setScreenSize", setScreenSize);
		L.RegFunction("setScreenAlwaysBright", setScreenAlwaysBright);
		L.RegFunction("InstantiateToPosParent", InstantiateToPosParent);
		L.RegFunction("MoveToPosParent", MoveToPosParent);
		L.RegFunction("setISBackRun", setISBackRun);
		L.RegFunction("getISBackRun", getISBackRun);
		L.RegFunction("GetParent", GetParent);
		L.RegFunction("SetParent", SetParent);
		L.RegFunction("MoveObjectForLua", MoveObjectForLua);
		L.RegFunction("MoveObjectForTween", MoveObjectForTween);
		L.RegFunction("GetShowStringByFormatFun3", GetShowStringByFormatFun3);
		L.RegFunction("GetShowStringByFormatFun2", GetShowStringByFormatFun2);
		L.RegFunction("GetShowStringByFormatFun1", GetShowStringByFormatFun1);
		L.RegFunction("GetHeadTexture", GetHeadTexture);
		L.RegFunction("UpHeadTosever", UpHeadTosever);
		L.RegFunction("TheTurntableClick", TheTurntableClick);
		L.RegFunction("ChangeGameHead", ChangeGameHead);
		L.RegFunction("RunAndroidMethod", RunAndroidMethod);
		L.RegFunction("RunAndroidMethodGet", RunAndroidMethodGet);
		L.RegFunction("RecordAudio", RecordAudio);
		L.RegFunction("PlayRecordAudio", PlayRecordAudio);
		L.RegFunction("LoadPrefabBundle", LoadPrefabBundle);
		L.RegFunction("GetVector3", GetVector3);
		L.RegFunction("PrintVector", PrintVector);
		L.RegFunction("Applicationpersistent", Applicationpersistent);
		L.RegFunction("GetGameSetXmlVar", GetGameSetXmlVar);
		L.RegFunction("GetGameSetValue", GetGameSetValue);
		L.RegFunction("SetGameSetValue", SetGameSetValue);
		L.RegFunction("ShowHideObj_Delay", ShowHideObj_Delay);
		L.RegFunction("SetObjLocalPos", SetObjLocalPos);
		L.RegFunction("SetObjPos", SetObjPos);
		L.RegFunction("SetObjLocalScale", SetObjLocalScale);
		L.RegFunction("SetObjLocalRotation", SetObjLocalRotation);
		L.RegFunction("SetObjRotation", SetObjRotation);
		L.RegFunction("GetUilabelHight", GetUilabelHight);
		L.RegFunction("GetTimeStamp_Now", GetTimeStamp_Now);
		L.RegFunction("GetTimeStamp", GetTimeStamp);
		L.RegFunction("TimeToTimestamp", TimeToTimestamp);
		L.RegFunction("DoubleStringToInt", DoubleStringToInt);
		L.RegFunction("DoubleToInt", DoubleToInt);
		L.RegFunction("SetObjLocalPosition", SetObjLocalPosition);
		L.RegFunction("SetGameObjectHide", SetGameObjectHide);
		L.RegFunction("CloseGame", CloseGame);
		L.RegFunction("OnApplicationPauseCallLua", OnApplicationPauseCallLua);
		L.RegFunction("OnApplicationFocusCallLua", OnApplicationFocusCallLua);
		L.RegFunction("ObjIsNull", ObjIsNull);
		L.RegFunction("AddDeleteTheSpecifiedChild", AddDeleteTheSpecifiedChild);
		L.RegFunction("CopyObjToTargetChild", CopyObjToTargetChild);
		L.RegFunction("DestroyObj", DestroyObj);
		L.RegFunction("LoadTexture", LoadTexture);
		L.RegFunction("LoadTextureList", LoadTextureList);
		L.RegFunction("LoadScenesModel", LoadScenesModel);
		L.RegFunction("LoadAudio", LoadAudio);
		L.RegFunction("JiaMi", JiaMi);
		L.RegFunction("JieMi", JieMi);
		L.RegFunction("Clear", Clear);
		L.RegFunction("SetPlayerData", SetPlayerData);
		L.RegFunction("SetGlobleData", SetGlobleData);
		L.RegFunction("ConnectGamesever", ConnectGamesever);
		L.RegFunction("CloseLoginServer", CloseLoginServer);
		L.RegFunction("ChGamesever", ChGamesever);
		L.RegFunction("ChGameseverCallBack_Win", ChGameseverCallBack_Win);
		L.RegFunction("ChGameseverCallBack_Lost", ChGameseverCallBack_Lost);
		L.RegFunction("ConnectGameseverX", ConnectGameseverX);
		L.RegFunction("IsConnectAgain", IsConnectAgain);
		L.RegFunction("AddinConnectAgainList", AddinConnectAgainList);
		L.RegFunction("StartConnect", StartConnect);
		L.RegFunction("EndConnect", EndConnect);
		L.RegFunction("SendMessage_LoginSever", SendMessage_LoginSever);
		L.RegFunction("SendMessage_GameSever", SendMessage_GameSever);
		L.RegFunction("ShowNotifyPanel", ShowNotifyPanel);
		L.RegFunction("LoadScens", LoadScens);
		L.RegFunction("SetLoadScenesBg", SetLoadScenesBg);
		L.RegFunction("SetUITexture", SetUITexture);
		L.RegFunction("AddLoadingLock", AddLoadingLock);
		L.RegFunction("EndLoadingLock", EndLoadingLock);
		L.RegFunction("ShowPanel", ShowPanel);
		L.RegFunction("LoadBund", LoadBund);
		L.RegFunction("ClearChilds", ClearChilds);
		L.RegFunction("GetTimeStampString", GetTimeStampString);
		L.RegFunction("StructToBytes", StructToBytes);
		L.RegFunction("BytesToStruct", BytesToStruct);
		L.RegFunction("ReadCustomString", ReadCustomString);
		L.RegFunction("CopyToStream", CopyToStream);
		L.RegFunction("Int", Int);
		L.RegFunction("Float", Float);
		L.RegFunction("Long", Long);
		L.RegFunction("Random", Random);
		L.RegFunction("Uid", Uid);
		L.RegFunction("GetTime", GetTime);
		L.RegFunction("Child", Child);
		L.RegFunction("Peer", Peer);
		L.RegFunction("md5", md5);
		L.RegFunction("md5file", md5file);
		L.RegFunction("ClearChild", ClearChild);
		L.RegFunction("ClearMemory", ClearMemory);
		L.RegFunction("AppContentPath", AppContentPath);
		L.RegFunction("AddClick", AddClick);
		L.RegFunction("CShapIntByte", CShapIntByte);
		L.RegFunction("Log", Log);
		L.RegFunction("LogWarningXXXXXXXXX", LogWarningXXXXXXXXX);
		L.RegFunction("LogWarning", LogWarning);
		L.RegFunction("LogError", LogError);
		L.RegFunction("AddComponent", AddComponent);
		L.RegFunction("LoadPrefab", LoadPrefab);
		L.RegFunction("CallMethod", CallMethod);
		L.RegFunction("CheckEnvironment", CheckEnvironment);
		L.RegFunction("CreatXmlSaveByType", CreatXmlSaveByType);
		L.RegFunction("DeleteXmlSaveByType", DeleteXmlSaveByType);
		L.RegFunction("LoadXmlGameSave", LoadXmlGameSave);
		L.RegFunction("UpdataXmlElementById", UpdataXmlElementById);
		L.RegFunction("AddXmlElement", AddXmlElement);
		L.RegFunction("DeleteXmlElementById", DeleteXmlElementById);
		L.RegFunction("GetJsonMyDic", GetJsonMyDic);
		L.RegFunction("GetJsonRValue", GetJsonRValue);
		L.RegFunction("GetJsonValue_Int", GetJsonValue_Int);
		L.RegFunction("GetJsonValue_Long", GetJsonValue_Long);
		L.RegFunction("GetJsonValue_Float", GetJsonValue_Float);
		L.RegFunction("GetJsonValue_String", GetJsonValue_String);
		L.RegFunction("GetJsonValue_FloatList", GetJsonValue_FloatList);
		L.RegFunction("GetJsonValue_StringList", GetJsonValue_StringList);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("StopAnim", StopAnim);
		L.RegFunction("DistanceWithTarget", DistanceWithTarget);
		L.RegFunction("MoveToPoit", MoveToPoit);
		L.RegFunction("MoveToPoit_A", MoveToPoit_A);
		L.RegFunction("MoveToPoit_B", MoveToPoit_B);
		L.RegFunction("MoveToPoit_C", MoveToPoit_C);
		L.RegFunction("GetPlayerMove", GetPlayerMove);
		L.RegFunction("TexturePlayAnim", TexturePlayAnim);
		L.RegFunction("SetPlayerAnimTexture", SetPlayerAnimTexture);
		L.RegFunction("TexturePlayAnimDelay", TexturePlayAnimDelay);
		L.RegFunction("SetPlayerAnimDelayTexture", SetPlayerAnimDelayTexture);
		L.RegFunction("PlayItween", PlayItween);
		L.RegFunction("OnItweenEnd", OnItweenEnd);
		L.RegFunction("GetTweenPath", GetTweenPath);
		// New is bound to the constructor wrapper _CreateLuaFramework_Util rather than to a
		// same-named method, so scripts create an instance with Util.New().
		L.RegFunction("New", _CreateLuaFramework_Util);
		// __tostring is a metamethod, so calling tostring in Lua on a Util value goes through
		// ToLua's shared op_ToString rather than a Util wrapper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar binds a property name to a getter and setter pair: reading the field from Lua
		// calls the getter, and assigning to it calls the setter.
		L.RegVar("dorrirexGameSever", get_dorrirexGameSever, set_dorrirexGameSever);
		L.RegVar("Music_SaveX", get_Music_SaveX, set_Music_SaveX);
		L.RegVar("Sound_SaveX", get_Sound_SaveX, set_Sound_SaveX);
		L.RegVar("Friend_Invite_Key", get_Friend_Invite_Key, set_Friend_Invite_Key);
		L.RegVar("Friend_Gift_Key", get_Friend_Gift_Key, set_Friend_Gift_Key);
		L.RegVar("GameVersion", get_GameVersion, set_GameVersion);
		L.RegVar("cameraMainTag", get_cameraMainTag, set_cameraMainTag);
		L.RegVar("theHeadDic", get_theHeadDic, set_theHeadDic);
		L.RegVar("RecordAudioCachePath", get_RecordAudioCachePath, set_RecordAudioCachePath);
		L.RegVar("YiLaiDic", get_YiLaiDic, set_YiLaiDic);
		L.RegVar("globalData", get_globalData, set_globalData);
		L.RegVar("playerData", get_playerData, set_playerData);
		L.RegVar("loginSever", get_loginSever, set_loginSever);
		L.RegVar("gameSever", get_gameSever, set_gameSever);
		L.RegVar("currentGameSeverData", get_currentGameSeverData, set_currentGameSeverData);
		L.RegVar("ChGameData", get_ChGameData, set_ChGameData);
		L.RegVar("ChGameSever", get_ChGameSever, set_ChGameSever);
		L.RegVar("NotCallBack", get_NotCallBack, set_NotCallBack);
		// Both path properties pass null as the setter, so Lua can read them but has no setter to
		// reach on assignment.
		L.RegVar("PersistentDataPath", get_PersistentDataPath, null);
		L.RegVar("DataPath", get_DataPath, null);
		// Closes the table opened by BeginClass, so the two calls must stay paired.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback that native code may invoke, which ahead-of-time compiled
	/// platforms need for delegates handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_Util(IntPtr L)
	{
		try
		{
			// On entry to a C function, lua_gettop equals the number of arguments Lua passed.
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted: Util.New() builds an instance, while
			// Util.New(1) takes the error branch.
			if (count == 0)
			{
				Util obj = new Util();
				// PushObject places the new instance on the Lua stack. The following return of 1
				// tells Lua that one result is waiting there.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error whose message names the constructor, so the script can see
				// which call had bad arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.Util.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it never unwinds through native
			// Lua frames. The same catch is repeated in each wrapper below, so a failing Util call
			// shows up in the script as an ordinary Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gETlIBAO(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises an error when the count differs from the expected one, so
			// gETlIBAO("a", "b") fails before Util is reached.
			ToLua.CheckArgsCount(L, 1);
			// Reads stack slot 1, the first value the script passed, as a string.
			string arg0 = ToLua.CheckString(L, 1);
			Util.gETlIBAO(arg0);
			// Returning 0 tells Lua that no results were pushed, matching a void Util method.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gmDeb_ug(IntPtr L)
	{
		try
		{
			// Even zero-argument wrappers check the count, so an extra argument is an error rather
			// than being silently ignored.
			ToLua.CheckArgsCount(L, 0);
			Util.gmDeb_ug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginMartialServic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Arguments are read in stack order, slot 1 then slot 2, and handed to Util in that
			// same order. Swapping the two strings in a Lua call therefore swaps them in C#.
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Util.LoginMartialServic(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveYouKe_MartialServic(IntPtr L)
	{
		try
		{
			// The count check and both string reads finish before Util is called, so a bad call
			// from Lua never half-runs the C# side.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// Forwards both strings unchanged; any handling of their contents happens inside Util.
			Util.SaveYouKe_MartialServic(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int YouKeMoshi_MartialServic(IntPtr L)
	{
		try
		{
			// No Lua values are read here, so everything this call uses comes from the C# side.
			ToLua.CheckArgsCount(L, 0);
			Util.YouKeMoshi_MartialServic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WeiXinLogin_MartialServic(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, read as a string from slot 1.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Util.WeiXinLogin_MartialServic(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int regYouke_MartialServic(IntPtr L)
	{
		try
		{
			// Like the other zero-argument wrappers, this only guards the count before delegating.
			ToLua.CheckArgsCount(L, 0);
			Util.regYouke_MartialServic();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMusicAndEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber accepts a number, or a string Lua can convert to one, and raises an
			// error for any other type. It returns a double, and the cast narrows it to float, so
			// 0.1 from Lua arrives as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			// The second value is converted the same way from slot 2. Both reads finish before
			// Util is called, so a bad second argument leaves Util untouched.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			Util.SetMusicAndEffect(arg0, arg1);
			// Returns no results. Scripts that need the resulting setting have to read it through
			// another binding.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMusicAndEffectOnOff(IntPtr L)
	{
		try
		{
			// No arguments are read, so the state this call changes is decided entirely inside
			// Util.
			ToLua.CheckArgsCount(L, 0);
			// Runs only after the count check passes. Any exception it throws is caught below and
			// raised in Lua.
			Util.SetMusicAndEffectOnOff();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
