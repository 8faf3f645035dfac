using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// The sound manager that Lua asks for through LuaHelper.GetSoundManager(); nothing calls a member of it.
    /// </summary>
    public class SoundManager : MonoBehaviour {
    }
}
