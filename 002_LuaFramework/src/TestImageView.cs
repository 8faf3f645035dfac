/*
 * Reads an image from persistent data and posts it as a JPEG form upload to a URL returned by Lua.
 * When the server answers "1", it passes the upload name to Util.UpHeadTosever. load only calls
 * Util.ChangeGameHead(1).
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using LuaFramework;
public class TestImageView : MonoBehaviour {
	
	public TestImageView (){
	}

	public static void load(){
		Util.ChangeGameHead( 1 );
	}
	
	private void message(string str){
        StartCoroutine(LoadTexture(str));
	}
	
	private IEnumerator LoadTexture(string name)    
    {
		string oldname = (string)Util.CallMethod( "Game","getGlobelUserInfo",2)[0];
       	// The upload name is the result of Game.getGlobelUserInfo(1) plus a timestamp precise to
       	// the second and ".jpg".
       	string upname = (string)Util.CallMethod( "Game","getGlobelUserInfo",1)[0] + DateTime.Now.ToString( "yyyyMMddHHmmss" ) + ".jpg";
		FileStream fs = File.OpenRead(Application.persistentDataPath + "/" + name);
        int len = (int)fs.Length;
        byte[] b = new byte[len];
        fs.Read(b,0,len);
        WWWForm form = new WWWForm();
		// Argument 2 gives the name sent as oldimg and argument 3 gives the upload URL.
		string res_url = (string)Util.CallMethod("Game", "getGlobelUserInfo",3)[0];

		form.AddBinaryData("file",b,upname.Trim(),"image/jpeg");
		form.AddField("oldimg",oldname);
        WWW www = new WWW(res_url,form);
		yield return www;

		if(www.text.Equals("1"))
		{
			Util.UpHeadTosever( upname , 2 );
		}
    } 
	
}
