using UnityEngine;

/// <summary>
/// The save-data manager that Lua asks for through LuaHelper.GetMySaveManager(); nothing calls a member of it.
/// </summary>
public class GameSaveDataManger : MonoBehaviour {
}
