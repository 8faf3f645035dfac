/*
 * Clicking passes this game object to Game.PlayMingPian in Lua.
 */
using UnityEngine;

public class PlayerBtn : MonoBehaviour {

	void OnClick()
	{

		LuaFramework.Util.CallMethod ("Game", "PlayMingPian",gameObject );


	}
}
