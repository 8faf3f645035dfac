using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Finds the managers that sit on "GameManager" (for Lua and the game's files). Only the members the built
    /// files use are here; the rest of what LuaFramework_LuaHelperWrap.cs registers stays with that left-out file.
    /// </summary>
    public static class LuaHelper {
        public static My_JSonManager GetMyJsonManager() {
            return GameObject.Find("GameManager").GetComponent<My_JSonManager>();
        }

        /// <summary>
        /// The PanelManager on "GameManager", for Lua's LuaFramework.LuaHelper.GetPanelManager().
        /// </summary>
        public static PanelManager GetPanelManager() {
            return GameObject.Find("GameManager").GetComponent<PanelManager>();
        }
    }
}
