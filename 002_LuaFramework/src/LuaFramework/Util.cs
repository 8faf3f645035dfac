using System.IO;
using UnityEngine;
using LuaInterface;

namespace LuaFramework {
    /// <summary>
    /// Static helpers the game's files call. This part holds the data path, the environment check and the
    /// calls into the running Lua state; the other parts (Util.*.cs) hold each area's helpers.
    /// </summary>
    public static partial class Util {
        /// <summary>
        /// The Lua state that StartUpCommand starts.
        /// </summary>
        public static LuaState luaState;

        /// <summary>
        /// Root of the game's data (bundles, tables, Lua); ends with "/".
        /// </summary>
        public static string DataPath {
            get { return Application.dataPath + "/"; }
        }

        /// <summary>
        /// The game can run only when its data root is there.
        /// </summary>
        public static bool CheckEnvironment() {
            if (!Directory.Exists(DataPath)) {
                Debug.LogError("Data path not found: " + DataPath);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls the Lua function module.func with the arguments and returns its results; null when the
        /// function is not defined.
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args) {
            LuaFunction luaFunc = luaState == null ? null : luaState.GetFunction(module + "." + func);
            if (luaFunc == null) {
                Debug.LogWarning("Lua function not found: " + module + "." + func);
                return null;
            }
            object[] results = args == null ? luaFunc.Call() : luaFunc.Call(args);
            luaFunc.Dispose();
            return results;
        }
    }
}
