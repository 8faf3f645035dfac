/*
 * Holds two inspector strings, a bundle name and a sound name, and nothing else.
 */
using UnityEngine;

public class PlaySoundAudio : MonoBehaviour {
	public string bundleName = "ShowSound";
	public string soundName = "button";
}
