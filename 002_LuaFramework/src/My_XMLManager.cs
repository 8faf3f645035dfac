using UnityEngine;

/// <summary>
/// The XML manager that Lua asks for through LuaHelper.GetMyXmlManager(); nothing calls a member of it.
/// </summary>
public class My_XMLManager : MonoBehaviour {
}
