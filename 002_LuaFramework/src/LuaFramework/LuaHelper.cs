using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Lua's way to the managers on "GameManager". Only the member the built files use is here; the rest of
    /// what LuaFramework_LuaHelperWrap.cs registers stays with that left-out file.
    /// </summary>
    public static class LuaHelper {
        /// <summary>
        /// The PanelManager on "GameManager", for Lua's LuaFramework.LuaHelper.GetPanelManager().
        /// </summary>
        public static PanelManager GetPanelManager() {
            return GameObject.Find("GameManager").GetComponent<PanelManager>();
        }
    }
}
