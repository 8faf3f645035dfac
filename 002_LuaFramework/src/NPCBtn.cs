/*
 * Passes this GameObject to the Lua function ClickNPC in MXCtrl on OnClick.
 */
using UnityEngine;
using LuaFramework;

public class NPCBtn : MonoBehaviour {
    void OnClick() {
        Util.CallMethod("MXCtrl", "ClickNPC", new object[] { this.gameObject });
    }
}
