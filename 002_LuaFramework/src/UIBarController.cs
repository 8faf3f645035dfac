/*
 * ToStart counts down the given time in ticks of 0.1 seconds. It drives the progress bar and
 * scroll bar from 0 up to 1 for type 1, or from 1 down to 0 for type 2. End stops the count, sets
 * both bars to 1 and removes the component.
 */
using UnityEngine;

public class UIBarController : MonoBehaviour {
	public UIProgressBar thePB;
	public UIScrollBar theSB;
	public float theTime = 1;
	public int theType = 1;
	float currentT;
	
	public void ToStart( float time , int type ){
		theTime = time;
		theType = type;
		currentT = theTime;
		CancelInvoke( "TheRun" );
		InvokeRepeating( "TheRun" , 0 , 0.1f );
	}
	
	public void End(){
		CancelInvoke( "TheRun" );
		if(thePB != null){
			thePB.value = 1;
		}
		if( theSB != null ){
			theSB.value = 1;
		}
		Destroy( this );
	}
	
	private void TheRun(){
		if(currentT > 0){
			currentT = currentT - 0.1f;
			// Clamping makes the last tick land exactly on 0 for type 2 or on 1 for type 1.
			if( currentT < 0 ){
				currentT = 0;
			}
			if(thePB != null){
				if( theType == 1 ){
					thePB.value = 1 - currentT/theTime;
				}else if( theType == 2 ){
					thePB.value = currentT/theTime;
				}
			}
			if( theSB != null ){
				if( theType == 1 ){
					theSB.value = 1 - currentT/theTime;
				}else if( theType == 2 ){
					theSB.value = currentT/theTime;
				}
			}
		}else{
			CancelInvoke( "TheRun" );
		}
	}
}
