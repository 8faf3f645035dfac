/*
 * Holds event-name keys as public static strings, so every script that reads GlobalEvent.X uses
 * the same text. The component also keeps a list of ints, which SeverListFinishFun hands to the
 * scripting side through Util.CallMethod together with the event name and the list's count.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;

public class GlobalEvent : MonoBehaviour {

	//--------define event-------------
	public static string SeverListFinish = "SeverListFinish";
	public static string CharListFinish = "CharListFinish";
	public static string LoadingLockEnd = "LoadingLockEnd";

	public static string SetLoadingScenesTexture = "SetLoadingScenesTexture";
	public static string LanguageChange = "LanguageChange";

	/// <summary>
	/// Audio event keys; as with the rest, each string equals its field's name.
	/// </summary>
	public static string PlayMusic = "PlayMusic";
	public static string StopMusic = "StopMusic";
	public static string LoadAudioClip = "LoadAudioClip";
	public static string PlayDub = "PlayDub";
	public static string PlaySound = "PlaySound";
	public static string MusControl = "MusControl";
	public static string SoundControl = "SoundControl";

	public static string ConnectAgain = "ConnectAgain";
	public static string ExitGame = "ExitGame";

	public static string UiObjCpyEvent = "UiObjCpyEvent";	
	public static string ShowHideObjDelay = "ShowHideObjDelay";
    public static string UiLabelFontLater = "UiLabelFontLater";
    public static string UiTextureInit = "UiTextureInit";
	/// <summary>
	/// Starts empty, so until entries are added, SeverListFinishFun sends a count of 0.
	/// </summary>
	List<int> TheSeverList = new List<int>();

	/// <summary>
	/// Forwards the event name, the list and its count to the scripting-side Game.DispEvent.
	/// </summary>
	void SeverListFinishFun(){
		Util.CallMethod("Game", "DispEvent", SeverListFinish, TheSeverList, TheSeverList.Count);
	}



}
