/*
 * On click, spends game experience to raise an NPC's level, which is stored in PlayerPrefs.
 */
using UnityEngine;

public class UPNPCLevel : MonoBehaviour {
	Transform pa;
	//武学升级;

	void OnClick(){
		pa = transform.parent;
		string npc_id = pa.name;
		// A parent named "npc3" gives id 3; any other leftover text makes int.Parse throw.
		npc_id = npc_id.Replace ("npc",string.Empty);
		int n_id = int.Parse (npc_id);
		int lv =PlayerPrefs.GetInt ("npc_lv"+n_id,0);
		GameMgrSc gmm = GameObject.Find ("GameManager").GetComponent<GameMgrSc>();
		int d_exp = (int)gmm.GetGameExp ();
		if (d_exp > suoxu(lv)) {
		
			gmm.AddGameExp(-suoxu(lv));
			gmm.SaveExpData ();
			PlayerPrefs.SetInt ("npc_lv"+n_id,lv+1);
			LuaFramework.Util.CallMethod ("HomeCtrl", "UPNPC",gameObject);

		} else {

			LuaFramework.Util.CallMethod ("Game", "ShowYesPanel", "你的武学经验不够！", "确定" );
		}



	}

	int suoxu(int llv){
		// Cost grows with the square of the level: level 0 costs 200, level 5 costs 225.
		return 200 + llv*llv;
	}
}
