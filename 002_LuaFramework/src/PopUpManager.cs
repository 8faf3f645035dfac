/*
 * Queues popup texts and passes them one at a time, every 0.7 seconds, to the Lua function named
 * in each entry. A text equal to the last queued one is dropped until three seconds pass with no
 * new distinct text.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;
public class PopUpManager : MonoBehaviour {
	private List<PopupSetData> theList = new List<PopupSetData>();
	private string currentAddText = string.Empty;
	// Use this for initialization
	void Start () {
	
	}
		
	public void PopStringText( PopupSetData psd ){
		// Empty text and the text "0" are ignored and never queued.
		if( psd.text.CompareTo( string.Empty ) == 0 || psd.text.CompareTo( "0" ) == 0 ) return;
		if( currentAddText.CompareTo( psd.text ) != 0 ){
			theList.Add( psd );
			currentAddText = psd.text;
			CancelInvoke( "SetCurrentNull" );
			Invoke( "SetCurrentNull" , 3 );
			if( !IsInvoking( "PopupRun" ) )
				InvokeRepeating( "PopupRun" , 0 , 0.7f );
		}
	}
	
	private void SetCurrentNull(){
		currentAddText = string.Empty;
	}
	
	private void PopupRun(){
		if( theList.Count > 0 ){
			PopupSetData psdArg = theList[0];
			theList.RemoveAt( 0 );
			Util.CallMethod( psdArg.luaName , psdArg.luaFunName , new object[]{psdArg.text} );
		}else{
			// Stops the repeat once the queue is empty, and the next queued text starts it again.
			CancelInvoke( "PopupRun" );
		}
	}
}
