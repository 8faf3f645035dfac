/*
 * Shows a random loading tip from the LoadTip JSON table in the label on start and again every 300
 * frames.
 */
using UnityEngine;

public class RandomString : MonoBehaviour {
	
	public UILabel lab;
	// Use this for initialization
	void Start () {
		if(lab == null) return;
		int tipNum = JsonRead.sInstance.GetJsonValue_Int( "LoadTip" , "1" , "Tip" );
		// Random.Range with ints excludes its upper bound, so a tip count of 5 gives Range(10, 14)
		// and an index from 10 to 13.
		int theIndex = Random.Range ( 10 , 9 + tipNum );
		lab.text = JsonRead.sInstance.GetJsonValue_String( "LoadTip" , theIndex + string.Empty , "Tip" );
	}
	
	void Update () {
		if(Time.frameCount%300 == 0)
		{
			if(lab == null) return;
			int tipNum = JsonRead.sInstance.GetJsonValue_Int( "LoadTip" , "1" , "Tip" );
			int theIndex = Random.Range ( 10 , 9 + tipNum );
			lab.text = JsonRead.sInstance.GetJsonValue_String( "LoadTip" , theIndex + string.Empty , "Tip" );
		}
	}
}
