/*
 * On click, only objects whose name contains "equbtn" go to GiftCtrl.ClickEquObj.
 */
using UnityEngine;

public class GiftBtn : MonoBehaviour {
 
     void OnClick()
     {
		if (gameObject.name.Contains ("equbtn")) {
			LuaFramework.Util.CallMethod ("GiftCtrl", "ClickEquObj", gameObject);
		}
     }
}
