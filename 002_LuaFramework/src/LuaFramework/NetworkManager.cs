using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// The network manager that Lua asks for through LuaHelper.GetNetManager(); nothing calls a member of it.
    /// </summary>
    public class NetworkManager : MonoBehaviour {
    }
}
