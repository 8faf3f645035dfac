/*
 * Removes its GameObject time seconds after Start, or immediately through DestroySelf.
 */
using UnityEngine;

public class DelayTimeDestroy : MonoBehaviour {
	
	public DelayTimeDestroy ()
	{
	}
	
	public float time;
	
	void Start () {
		Destroy(gameObject,time);
	}
	
	public void DestroySelf()
	{
		Destroy(gameObject);
	}
}
