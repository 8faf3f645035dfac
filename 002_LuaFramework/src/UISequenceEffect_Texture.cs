/*
 * Plays a frame sequence loaded from Texture/UISeqyence/ plus filePath, one frame every time_x
 * seconds. Before each pass it waits delay_x, counted down in steps of time_x. When playCount_x is
 * above zero, playback stops after that many passes. Frames go to the object's UITexture, and an
 * object with only a UISprite schedules PlayeAni_Spr instead.
 */
using UnityEngine;
using System.Collections.Generic;

public class UISequenceEffect_Texture : MonoBehaviour {
	public string filePath;
	private UITexture theUITex;
	private float time;
	private float dalay;
	private int playCount;
	private bool openCountLimit = false;
	private int index = 0;
	private int index_sp = 0;
	//动画播放每帧时间
	public float time_x = 0.3f;
	//每次播放动画至少与下次播放的间隔
	public float delay_x = 0.3f;
	public int playCount_x = 0;
	List<Texture> texList = new List<Texture>();
	// Use this for initialization
	void Start () {
		onInit();
	}
	
	void onInit(){
		time = time_x;
		dalay = delay_x;
		playCount = playCount_x;
		// A playCount_x of zero or less means playback has no limit.
		if( playCount > 0 ){
			openCountLimit = true;
		}
		if( filePath.CompareTo( string.Empty ) != 0 ){
			texList = GlobalResourceLoad.ResLoadAll_ToTex( "Texture/UISeqyence/" + filePath );
			if( gameObject.GetComponent<UITexture>() != null ){
				theUITex = gameObject.GetComponent<UITexture>();
				InvokeRepeating( "PlayeAni_Tex" , 0 , time_x );
			}
			else if( gameObject.GetComponent<UISprite>() != null ){
				InvokeRepeating( "PlayeAni_Spr" , 0 , time_x );
			}
		}
	}
	
	void PlayeAni_Tex (){
		if( !openCountLimit ){
			// With the defaults of 0.3 and 0.3, the first tick brings dalay to 0, so frames begin
			// on the second tick, about 0.3 seconds in.
			if( dalay <= 0 ){
				if( theUITex != null ){
					theUITex.mainTexture = texList[index];
					index ++;
					// Wraps once the last loaded frame has been shown.
					if( index > texList.Count - 1 ){
						dalay = delay_x;
						index = 0 ;
					}
				}
			}else{
				dalay = dalay - time;
			}
		}else{
			// Once the count reaches zero, the repeat keeps ticking but changes nothing.
			if( playCount > 0 ){
				if( dalay <= 0 ){
					if( theUITex != null ){
						theUITex.mainTexture = texList[index];
						index ++;
						if( index > texList.Count - 1 ){
							dalay = delay_x;
							playCount --;
							index = 0 ;
						}
					}
				}else{
					dalay = dalay - time;
				}
			}
		}
	}
	void PlayeAni_Spr (){
		if( !openCountLimit ){
			if( dalay <= 0 ){
				if( theUITex != null ){
					theUITex.mainTexture = texList[index_sp];
					index_sp ++;
					if( index_sp >= texList.Count - 1 ){
						dalay = delay_x;
						index_sp = 0 ;
					}
				}
			}else{
				dalay = dalay - time;
			}
		}else{
			if( playCount > 0 ){
				if( dalay <= 0 ){
					if( theUITex != null ){
						theUITex.mainTexture = texList[index_sp];
						index_sp ++;
						if( index_sp >= texList.Count - 1 ){
							dalay = delay_x;
							playCount --;
							index_sp = 0 ;
						}
					}
				}else{
					dalay = dalay - time;
				}
			}
		}
	}
}
