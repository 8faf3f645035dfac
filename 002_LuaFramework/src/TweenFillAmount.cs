using UnityEngine;
using LuaFramework;
public class TweenFillAmount : MonoBehaviour {
	// Use this for initialization
	public float UpdateRate = 0.015f; 
	public float  StartTime = 9.6f;
	void Start () {
		// The first step runs only after StartTime seconds, 9.6 by default.
		InvokeRepeating("FillInit" , StartTime , UpdateRate );
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	private void FillInit()
	{
		// Adds 0.01 per tick and never stops; NGUI clamps the fill at 1, so about 100 ticks, 1.5
		// seconds by default, fill it.
		transform.GetComponent<UISprite>().fillAmount += 0.01f;
	}
}
