/*
 * ToStart hides and destroys the object after theDelay seconds, and each further call restarts the
 * countdown.
 */
using UnityEngine;

public class SetObjShortShow : MonoBehaviour {
	public float theDelay;
	
	public void ToStart(){
		CancelInvoke( "StartRun" );
		Invoke( "StartRun" , theDelay );
	}
	
	void StartRun(){
		gameObject.SetActive( false );
		Destroy( gameObject );
	}
}
