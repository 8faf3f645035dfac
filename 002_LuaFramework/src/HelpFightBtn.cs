/*
 * Clicking passes this game object to the Lua handler HomeCtrl.ClickNPC.
 */
using UnityEngine;

public class HelpFightBtn : MonoBehaviour {
	void OnClick(){
		LuaFramework.Util.CallMethod ("HomeCtrl", "ClickNPC", gameObject);
	}
}
