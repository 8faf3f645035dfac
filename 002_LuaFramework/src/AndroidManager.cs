/*
 * CloseGame hands off to Lua, calling AndroidCloseGame on Game.
 */
using UnityEngine;
using LuaFramework;

public class AndroidManager : MonoBehaviour {


	public void  CloseGame (){
		LuaFramework.Util.CallMethod("Game", "AndroidCloseGame");
	}

}
