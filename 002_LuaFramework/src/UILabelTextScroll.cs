/*
 * Scrolls a label like a marquee, moving its first character to the end every theTime seconds.
 * Text shorter than limitnum is first padded with spaces up to that length.
 */
using UnityEngine;

public class UILabelTextScroll : MonoBehaviour {
	public UILabel targetLabel;
	public bool awakeRun;
	public float theTime = 0.1f;
	public int limitnum = 40;
	
	private string theStr = string.Empty;
	private System.Text.StringBuilder theBu = new System.Text.StringBuilder();
	private char theCh = ' ';
	// Use this for initialization
	void Start () {
		if(awakeRun){
			ToStart();
		}
	}
	
	public void ToStart(){
		CancelInvoke( "Anim" );
		theStr = string.Empty;
		theBu.Remove( 0 , theBu.Length );
		InvokeRepeating( "Anim" , 0 , theTime );
	}
	
	private void Anim(){
		if(targetLabel != null && targetLabel.text.Trim().CompareTo( string.Empty ) != 0 ){
			// The label is read only while theStr is empty, so later edits to the label are
			// ignored until ToStart runs or a blank label resets the buffer.
			if( theStr.CompareTo( string.Empty ) == 0 ){	
				theStr = targetLabel.text;
				theBu.Append( theStr );
				if( theBu.Length < limitnum ){
					int padCount = limitnum - theBu.Length;
					for (int i = 0; i < padCount; i++) {
						theBu.Append(" ");
					}
				}
			}
			theCh = theBu[0];
			theBu.Remove( 0 , 1 );
			theBu.Append( theCh );
			targetLabel.text = theBu.ToString();
		}else{
			theBu.Remove( 0 , theBu.Length );
			theStr = string.Empty;
		}
	}
}
