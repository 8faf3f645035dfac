/*
 * Swaps two objects while this one is pressed, showing PressDownObj during a press and PressOnObj
 * otherwise. It waits for a UIEventListener, checking every 0.1 seconds up to 10 more times, and
 * then creates one.
 */
using UnityEngine;

public class TextureClickChange : MonoBehaviour {
	
	public GameObject PressDownObj;
	public GameObject PressOnObj;
	private UIEventListener.BoolDelegate onPress;
	private int maxNum = 10;
	private float theTime = 0.1f;
	// Use this for initialization
	void Start () {
		PressDownObj.SetActive( false );
		PressOnObj.SetActive( true );
		
		Invoke( "StartRun" , theTime );
	}
	private void StartRun(){
		UIEventListener listener = gameObject.GetComponent<UIEventListener>();
		
		if( listener != null )
		{
			// Keeps the existing press handler so that OnPressX still calls it before doing its
			// own swap.
			onPress  = listener.onPress;
			listener.onPress = OnPressX;
		}
		if( listener == null )
		{
			if(maxNum > 0)
			{
				maxNum --;
				Invoke( "StartRun" , theTime );
			}
			else
			{
				UIEventListener.Get(gameObject).onPress = (go, press) => OnPressX(go , press);
			}
		}
	}
	
	private void OnPressX(GameObject obj , bool bl){
		if( onPress != null ){
			onPress(obj , bl);
		}
		if( bl ){
			PressDownObj.SetActive( true );
			PressOnObj.SetActive( false );
		}else{
			PressDownObj.SetActive( false );
			PressOnObj.SetActive( true );
		}
	}
}
