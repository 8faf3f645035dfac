/*
 * Returns a listed font by index, or null beyond its end.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChangeFont : MonoBehaviour {
	
	public List<UIFont> Fonts;
	
	public UIFont GetFont(int index)
	{
		if(index < Fonts.Count)
		{
			return Fonts[index];
		}
		
		return null;
		
	}
	
}
