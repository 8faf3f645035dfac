using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Global and player data, config tables, panels by name and the bundle cache clean-up.
    /// </summary>
    public static partial class Util {
        public static IGlobalData globalData;
        public static IPlayerData playerData;

        public static void SetGlobleData(IGlobalData data) {
            globalData = data;
        }

        public static void SetPlayerData(IPlayerData data) {
            playerData = data;
        }

        /// <summary>
        /// Opens a panel through Lua's Game.ShowPanel.
        /// </summary>
        public static void ShowPanel(string name) {
            CallMethod("Game", "ShowPanel", name);
        }

        public static Dictionary<string, Dictionary<string, MyJsonData>> GetJsonMyDic(string jsonName) {
            return JsonRead.sInstance.GetJsonMyDic(jsonName);
        }

        /// <summary>
        /// Unloads the bundles that ResourceManager keeps, except the ones it must keep.
        /// </summary>
        public static void Clear() {
            GameObject.Find("GameManager").GetComponent<ResourceManager>().Clear();
        }
    }
}
