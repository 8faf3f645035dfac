/*
 * Bridges the Android activity and Lua. LoginQQ and ShareWebPageQQ call same-named methods on the
 * current Unity activity. The methods taking a string forward it to Lua functions under LoginCtrl
 * or SelectScenesCtrl, and NoQQ hides the loading panel through Game.
 */
using UnityEngine;
using System.Collections;
using LuaFramework;

public class QQManager : MonoBehaviour {



	public void  LoginQQ (){
		StartCoroutine(LoginQQRun());
	}
	
	/// <summary>
	/// The Java call runs as soon as StartCoroutine starts this, before the single yield ends it a
	/// frame later.
	/// </summary>
	IEnumerator LoginQQRun(){
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call("LoginQQ");
		yield return null;
	}
	
	public void  NoQQ (){
		LuaFramework.Util.CallMethod("Game", "HideLoadingPanel", null);
	}
	
	public void  GetUserInfoId (string id){
		LuaFramework.Util.CallMethod("LoginCtrl", "QQUserInfoId",id);
	}
	
	public void  GetUserInfoName (string id){
		LuaFramework.Util.CallMethod("LoginCtrl", "QQUserInfoName",id);
	}
	
	public void  GetUserInfoSex (string id){
		LuaFramework.Util.CallMethod("LoginCtrl", "QQUserInfoSex",id);
	}
	
	public void  GetUserInfoHeadUrl (string id){
		LuaFramework.Util.CallMethod("LoginCtrl", "QQUserInfoHeadUrl",id);
	}
	
	
	public void ShareWebPageQQ(string title ,string content, string url ,string image ,bool scene){
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call("ShareWebPageQQ", title, content, url ,image,scene );
	}
	//回调判断是否分享成功
	public void  ShareSuccess (string result){
		LuaFramework.Util.CallMethod("SelectScenesCtrl", "QQShareSuccess",result);
		
	}




}
