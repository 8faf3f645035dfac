using System;
using System.Reflection;
using UnityEngine;
using LuaInterface;

namespace LuaFramework {
    /// <summary>
    /// Finds the managers that sit on "GameManager" and turns Lua functions into C# callbacks, for Lua
    /// (LuaFramework_LuaHelperWrap) and the game's files.
    /// </summary>
    public static class LuaHelper {
        /// <summary>
        /// The type of that full name, from the loaded assemblies; null when there is none.
        /// </summary>
        public static Type GetType(string classname) {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                Type t = assembly.GetType(classname);
                if (t != null) return t;
            }
            return null;
        }

        public static GameMgrSc GetMyGameManager() {
            return GameObject.Find("GameManager").GetComponent<GameMgrSc>();
        }

        public static GameSaveDataManger GetMySaveManager() {
            return GameObject.Find("GameManager").GetComponent<GameSaveDataManger>();
        }

        public static My_JSonManager GetMyJsonManager() {
            return GameObject.Find("GameManager").GetComponent<My_JSonManager>();
        }

        public static My_XMLManager GetMyXmlManager() {
            return GameObject.Find("GameManager").GetComponent<My_XMLManager>();
        }

        public static ConnectSever GetConnectSeverManager() {
            return GameObject.Find("GameManager").GetComponent<ConnectSever>();
        }

        /// <summary>
        /// The PanelManager on "GameManager", for Lua's LuaFramework.LuaHelper.GetPanelManager().
        /// </summary>
        public static PanelManager GetPanelManager() {
            return GameObject.Find("GameManager").GetComponent<PanelManager>();
        }

        public static ResourceManager GetResManager() {
            return GameObject.Find("GameManager").GetComponent<ResourceManager>();
        }

        public static NetworkManager GetNetManager() {
            return GameObject.Find("GameManager").GetComponent<NetworkManager>();
        }

        public static SoundManager GetSoundManager() {
            return GameObject.Find("GameManager").GetComponent<SoundManager>();
        }

        public static System.Action Action(LuaFunction func) {
            return delegate() { func.Call(); };
        }

        public static UIEventListener.VoidDelegate VoidDelegate(LuaFunction func) {
            return delegate(GameObject go) { func.Call(go); };
        }

        /// <summary>
        /// Calls func with the bytes (a Lua string).
        /// </summary>
        public static void OnCallLuaFunc(LuaByteBuffer data, LuaFunction func) {
            func.Call(data);
        }

        /// <summary>
        /// Calls func with the json text.
        /// </summary>
        public static void OnJsonCallFunc(string data, LuaFunction func) {
            func.Call(data);
        }
    }
}
