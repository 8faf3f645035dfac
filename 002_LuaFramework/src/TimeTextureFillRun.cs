/*
 * ToStart fills the texture and the sprite from 0 toward 1 over theTime seconds in steps of 0.1
 * seconds. When the time runs out, or when Stop is called, both are set to 1.
 */
using UnityEngine;

public class TimeTextureFillRun : MonoBehaviour {
	public UITexture targetTexture;
	public UISprite targetSprite;
	public float theTime;
	float theTimeX;
	
	public void ToStart(){
		theTimeX = theTime;
		CancelInvoke( "ToStartRun" );
		InvokeRepeating( "ToStartRun" , 0.1f , 0.1f );
	}
	
	public void Stop(){
		CancelInvoke( "ToStartRun" );
		if(targetTexture != null){
			targetTexture.fillAmount = 1;
		}		
		if(targetSprite != null){
			targetSprite.fillAmount = 1;
		}
	}
	
	
	private void ToStartRun(){		
		
		if(targetTexture != null){
			// With theTime 2, the first tick shows 0 and the next shows 0.05, rising by 0.05 on
			// each tick.
			targetTexture.fillAmount = ( theTime - theTimeX )/theTime;
		}		
		if(targetSprite != null){
			targetSprite.fillAmount = ( theTime - theTimeX )/theTime;
		}
		theTimeX = theTimeX - 0.1f;
		if( theTimeX <= 0 ){
			if(targetTexture != null){
				targetTexture.fillAmount = 1;
			}		
			if(targetSprite != null){
				targetSprite.fillAmount = 1;
			}
			CancelInvoke( "ToStartRun" );
		}
	}
}
