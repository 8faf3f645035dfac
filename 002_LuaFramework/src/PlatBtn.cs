/*
 * Passes this GameObject to the Lua function ClickPlat in MXCtrl on OnClick.
 */
using UnityEngine;
using LuaFramework;

public class PlatBtn : MonoBehaviour {
    void OnClick() {
        Util.CallMethod("MXCtrl", "ClickPlat", new object[] { gameObject});
    }

}
