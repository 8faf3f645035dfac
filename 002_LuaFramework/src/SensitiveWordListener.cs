/*
 * Watches a UIInput and, on each change, checks the text against every key of the SensitiveWord
 * JSON table. Each key that is found is replaced in the input by as many spaces as it has
 * characters.
 */
using UnityEngine;
using System.Collections.Generic;

public class SensitiveWordListener : MonoBehaviour {
	// Use this for initialization
	void Start () {
		EventDelegate tempEvent = new EventDelegate( this , "onValueChanged"  );
		transform.GetComponent<UIInput>().onChange.Add( tempEvent );
	}
	
	public void onValueChanged()
	{
		string valueString = transform.GetComponent<UIInput>().value;
		if( valueString != null && !valueString.Equals( string.Empty ) )
		{
			Dictionary< string , Dictionary< string , MyJsonData > > SensitiveWordDic = JsonRead.sInstance.GetJsonMyDic( "SensitiveWord" );
			foreach (string key in SensitiveWordDic.Keys) {
				// The match is made on the trimmed text, but the replacement is done on the
				// input's current value, so every occurrence is blanked.
				if( key != null && !key.Equals( string.Empty ) && valueString.Trim().Contains( key ) ){						
					
					string keyRe = transform.GetComponent<UIInput>().value;
					int valueLen = valueString.ToCharArray().Length;
					string tempKeyRe = string.Empty;
					int inIndex = valueString.IndexOf( key );
					
					// A three-character key becomes three spaces, so the text keeps its length.
					for (int i = 0; i < key.ToCharArray().Length; i++) {
						tempKeyRe += " ";
					}
					keyRe = keyRe.Replace( key , tempKeyRe );
					transform.GetComponent<UIInput>().value = keyRe;
				}
			}
		}
	}
}
