/*
 * On awake, logs a warning and calls Lua Game.ShowPanel with SelectScenesCtrl.
 */
using UnityEngine;
using LuaFramework;
public class SelectManager : MonoBehaviour {
	
	void Awake () {
		Debug.LogWarning( ">>>>>>>SelectManager" );
        Util.CallMethod("Game", "ShowPanel", new object[] { "SelectScenesCtrl" });
	}
}
