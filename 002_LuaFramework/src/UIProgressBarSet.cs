/*
 * Maps the scroll bar value onto the integers from minValue to maxValue. It shows the result in
 * the target label and every listed label, and copies the bar value to the optional progress bar.
 */
using UnityEngine;
using System.Collections.Generic;
public class UIProgressBarSet : MonoBehaviour {
	public int minValue;
	public int maxValue;
	public UILabel tagerLabel;
	public UIScrollBar theBar;
	public UIProgressBar progressBar;
	public List<UILabel> LabelList = new List<UILabel>();
	// Use this for initialization
	public void ToStart () {
		theBar.value = 0;
		ValueChang();
	}
	
	public void ValueChang () {
		if( LabelList.Count > 0 ){
			for (int i = 0; i < LabelList.Count; i++) {
				// With a value of 0.5, min 10 and max 20, (int)(0.5 * 10) + 10 gives 15.
				LabelList[i].text = string.Empty + ( (int)(theBar.value * (maxValue - minValue)) + minValue );
			}
		}
		tagerLabel.text = string.Empty + ( (int)(theBar.value * (maxValue - minValue)) + minValue );
		if( progressBar != null ){
			progressBar.value = theBar.value;
		}
	}
}
