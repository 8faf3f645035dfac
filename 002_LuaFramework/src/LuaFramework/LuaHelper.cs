using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Finds the managers that sit on "GameManager" (for Lua and the game's files).
    /// </summary>
    public static class LuaHelper {
        public static My_JSonManager GetMyJsonManager() {
            return GameObject.Find("GameManager").GetComponent<My_JSonManager>();
        }
    }
}
