/*
 * Holds an equipment id and 14 ints; a click passes this object to ItemCtrl.ClickEquipment.
 */
using UnityEngine;
public class EquInfo : MonoBehaviour {
	public long equ_id;
	public int[] esx;
	public EquInfo(){
		equ_id = 0L;
		esx = new int[14];
	}
	void OnClick(){
		LuaFramework.Util.CallMethod ("ItemCtrl", "ClickEquipment",this.gameObject);
	}
}
