/*
 * A plain data object for IPlayerData in which four properties each read and write a private field
 * without any checks.
 */
using UnityEngine;

public class PlayerData : IPlayerData {
	
	string theId_x = string.Empty;
	int gold_x;
	int crystal_x;
	int currentTitle_x;
	
	public string theId {
		get{return theId_x;}
		set{theId_x = value;}
	}
	public int gold {
		get{return gold_x;}
		set{gold_x = value;}
	}
	public int crystal {
		get{return crystal_x;}
		set{crystal_x = value;}
	}
	public int currentTitle {
		get{return currentTitle_x;}
		set{currentTitle_x = value;}
	}
}
