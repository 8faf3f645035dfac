/*
 * Hooks playSound onto the click of this object's UIEventListener. If no listener exists yet it
 * checks again every 0.1 seconds, up to 20 more times, and then creates one.
 */
using UnityEngine;

public class PlaySoundAudioClick : MonoBehaviour {
	public string bundleName = "ShowSound";
	public string soundName = "button";
	private UIEventListener.VoidDelegate onClick;
	private int maxNum = 20;
	private float theTime = 0.1f;
	// Use this for initialization
	void Start () {
		Invoke( "StartRun" , theTime );
	}
	private void StartRun(){
		
		UIEventListener listener = gameObject.GetComponent<UIEventListener>();
		if(listener != null)
		{
			// Copies the handlers the listener already has before playSound is added to it.
			onClick += listener.onClick;
			listener.onClick += new UIEventListener.VoidDelegate(playSound);
		}
		else if(maxNum > 0)
		{
			maxNum --;
			// With maxNum 20 and theTime 0.1, retries span about two seconds before the fallback.
			Invoke( "StartRun" , theTime );
		}
		else{
			UIEventListener.Get(gameObject).onClick += new UIEventListener.VoidDelegate(playSound);
		}
	}
	
	private void playSound(GameObject obj){
	}
}
