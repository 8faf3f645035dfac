/*
 * Queues the tips requested through ShowHeadTips and shows one every 0.3 seconds, starting 0.15
 * seconds after the first request. Each tip is a HeadTips instance from the TheHeadTips bundle,
 * placed under the target's sprite or texture. Until 20 tips exist, each request makes a new one.
 * After that, a search from a rotating index reuses a tip that is not showing. The repeat stops
 * once the queue is empty.
 */
using UnityEngine;
using System.Collections.Generic;
public class UIShowHeadTip : MonoBehaviour {
	private List<ShowHeadTipsClass> theHeadTipList = new List<ShowHeadTipsClass>();
	private List<HeadTips> theLoadedHeadTipS = new List<HeadTips>();
	private int theLoadedHeadTipS_MaxNum = 20;
	/// <summary>
	/// The slot where the reuse search resumes, wrapping back to 0 after slot 19.
	/// </summary>
	private int theLoadedHeadTipS_index = 0;
	private int testIndex = 0;
	private void ShowHeadTip(){
		if( theHeadTipList.Count > 0 ){
			ShowHeadTipsClass sC = theHeadTipList[0];
			// The entry is taken off the queue before loading, so it is lost if the prefab fails
			// to load.
			theHeadTipList.Remove( theHeadTipList[0] );
			
			if( theLoadedHeadTipS.Count < theLoadedHeadTipS_MaxNum ){
				GameObject theTip = LuaFramework.Util.LoadPrefabBundle( "TheHeadTips" , "HeadTips" );
				if( theTip == null ){
					return;
				}
				theTip = GameObject.Instantiate( theTip ) as GameObject;
				theTip.name = "Tip" + testIndex;
				testIndex++;
				HeadTips theHeadTips = theTip.GetComponent<HeadTips>();
				theHeadTips.targetSp = sC.targetSp;
				theHeadTips.targetTex = sC.targetTex;
				theHeadTips.theString = sC.text;
				theHeadTips.gainType = sC.gainType;
				theHeadTips.tipType = sC.tipType;
				theLoadedHeadTipS.Add( theHeadTips );
				// A tip with no sprite or texture target is still kept in the list, but it is
				// hidden.
				if( sC == null || ( sC.targetSp == null && sC.targetTex == null ) ){
					theHeadTips.Hide();
					return;
				}
					
				if( sC.targetSp != null ){
					theTip.transform.parent = sC.targetSp.transform;
				}
				// When the target has both a sprite and a texture, the texture becomes the parent
				// because it is set last.
				if( sC.targetTex != null ){
					theTip.transform.parent = sC.targetTex.transform;
				}
				// Assigning transform.parent keeps world placement, so local position, scale and
				// rotation are set after it.
				theTip.transform.localPosition = sC.position;
				theTip.transform.localScale = Vector3.one;
				theTip.transform.localEulerAngles = Vector3.zero;
				theHeadTips.Show();
			}else{
				int heroLoadTime = 0;
				HeadTips theSelectHeadTip = null;
				// The counter returns on its twentieth step before checking that slot, so at most
				// 19 slots are examined, and the request is dropped if none of them is free or
				// null.
				while( theSelectHeadTip == null || heroLoadTime < theLoadedHeadTipS_MaxNum ){
					theSelectHeadTip = theLoadedHeadTipS[theLoadedHeadTipS_index];
					heroLoadTime++;
					if(heroLoadTime > theLoadedHeadTipS_MaxNum-1)
						return;
					theLoadedHeadTipS_index++;
					if( theLoadedHeadTipS_index > theLoadedHeadTipS_MaxNum -1 ){
						theLoadedHeadTipS_index = 0;
					}
					// A slot that compares equal to null, as Unity objects do once destroyed, gets
					// a fresh tip that is shown but not stored in that slot.
					if( theSelectHeadTip == null ){
						GameObject theTip = LuaFramework.Util.LoadPrefabBundle( "TheHeadTips" , "HeadTips" );
						theTip = GameObject.Instantiate( theTip ) as GameObject;
						theTip.name = "Tip" + testIndex;
						testIndex++;
						HeadTips theHeadTips = theTip.GetComponent<HeadTips>();
						theHeadTips.targetSp = sC.targetSp;
						theHeadTips.targetTex = sC.targetTex;
						theHeadTips.theString = sC.text;
						theHeadTips.gainType = sC.gainType;
						theHeadTips.tipType = sC.tipType;
						theSelectHeadTip = theHeadTips;
						if( sC == null || ( sC.targetSp == null && sC.targetTex == null ) ){
							theHeadTips.Hide();
							return;
						}
							
						if( sC.targetSp != null ){
							theTip.transform.parent = sC.targetSp.transform;
						}
						if( sC.targetTex != null ){
							theTip.transform.parent = sC.targetTex.transform;
						}
						theTip.transform.localPosition = sC.position;
						theTip.transform.localScale = Vector3.one;
						theTip.transform.localEulerAngles = Vector3.zero;
						theHeadTips.Show();
						return;
					}	
					else if( !theSelectHeadTip.isShow ){
						theSelectHeadTip.targetSp = sC.targetSp;
						theSelectHeadTip.targetTex = sC.targetTex;
						theSelectHeadTip.theString = sC.text;
						theSelectHeadTip.gainType = sC.gainType;
						theSelectHeadTip.tipType = sC.tipType;
						if( sC == null || ( sC.targetSp == null && sC.targetTex == null ) ){
							theSelectHeadTip.Hide();
							return;
						}
							
						if( sC.targetSp != null ){
							theSelectHeadTip.transform.parent = sC.targetSp.transform;
						}
						if( sC.targetTex != null ){
							theSelectHeadTip.transform.parent = sC.targetTex.transform;
						}
						theSelectHeadTip.transform.localPosition = sC.position;
						theSelectHeadTip.transform.localScale = Vector3.one;
						theSelectHeadTip.transform.localEulerAngles = Vector3.zero;
						theSelectHeadTip.Show();	
						return;
					}
				}
			}
		}else{
			CancelInvoke( "ShowHeadTip" );
		}
	}
	
	/// <summary>
	/// Takes the target's UISprite and UITexture if present, queues the request, and starts the
	/// display timer unless it is already running.
	/// </summary>
	public void ShowHeadTips( GameObject targetObj , Vector3 position , string text , GainType gainType , TipType tipType ){
		ShowHeadTipsClass showHeadTipsClass = new ShowHeadTipsClass();
		if( targetObj.GetComponent<UISprite>() != null){
			showHeadTipsClass.targetSp = targetObj.GetComponent<UISprite>();
		}
		if( targetObj.GetComponent<UITexture>() != null){
			showHeadTipsClass.targetTex = targetObj.GetComponent<UITexture>();
		}
		showHeadTipsClass.position = position;
		showHeadTipsClass.text = text;
		showHeadTipsClass.gainType = gainType;
		showHeadTipsClass.tipType = tipType;
		theHeadTipList.Add( showHeadTipsClass );
		if(!IsInvoking( "ShowHeadTip" )){
			InvokeRepeating( "ShowHeadTip" , 0.15f , 0.3f );
		}
	}
}
