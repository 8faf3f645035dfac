/*
 * Keeps the newest rows of a message grid visible inside a fixed-height scroll view, and calls
 * PlotCtrl handlers in Lua, some after a delay.
 */
using UnityEngine;

public class MsgPanel : MonoBehaviour {
	float pos_y;

	public UIScrollView usv;
	public UIGrid ugrid;

	public int usvHeight = 760;
	public int ugridCell = 120;

	public void Awake(){
		// The starting height is saved so later shifts are measured from it.
		pos_y = ugrid.transform.localPosition.y;
	}
	public void AddMSG(){
		ugrid.GetComponent<UIGrid>().Reposition();
		ugrid.GetComponent<UIGrid>().repositionNow = true;
		if ((ugrid.GetChildList ().Count * ugridCell) > usvHeight ) {
			// Example: 8 rows of 120 is 960, which is 200 over 760, so the grid moves up 200 from
			// its start.
			ugrid.transform.localPosition = new Vector3 (0,pos_y +( ugrid.GetChildList ().Count *ugridCell - usvHeight),0);
		}
	}

	public void Add_extra0(){
		LuaFramework.Util.CallMethod ("PlotCtrl", "AddDUI1");
	}

	public void ShowSenBtn(){
		Invoke ("ShowSenBtnExtra",0.5f);
	}
	void ShowSenBtnExtra(){
		LuaFramework.Util.CallMethod ("PlotCtrl", "ShowSend");
	}

	public void Add_extra1(){
		Invoke ("Add_extra1a",2f);
	}

	void Add_extra1a(){
		LuaFramework.Util.CallMethod ("PlotCtrl", "AddDUI2");
	}
}
