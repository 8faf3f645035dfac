/*
 * Passes this GameObject to the Lua function ClickNPCSelect in MXCtrl on OnClick.
 */
using UnityEngine;
using LuaFramework;

public class NPCSelect : MonoBehaviour {
    void OnClick() {
        Util.CallMethod("MXCtrl", "ClickNPCSelect", new object[] { this.gameObject});
    }
}
