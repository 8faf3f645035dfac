using UnityEngine;

/// <summary>
/// Screen changes on "GameManager". The game's panels are Lua's, so the change is handed to Lua.
/// </summary>
public class MainMgrSc : MonoBehaviour {
	/// <summary>
	/// Back to the main game panel; index picks its page (0 the first).
	/// </summary>
	public void ToGamePanel(int index) {
		LuaFramework.Util.CallMethod("Game", "ToGamePanel", index);
	}
}
