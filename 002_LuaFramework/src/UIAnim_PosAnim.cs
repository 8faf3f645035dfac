/*
 * On start, adds a TweenPosition from fromPos to toPos, with the set delay and duration, to the
 * target sprite or to this object's sprite. Nothing is added if the target already has a
 * TweenPosition.
 */
using UnityEngine;

public class UIAnim_PosAnim : MonoBehaviour {
	public UISprite theTarget;
	public Vector3 fromPos;
	public Vector3 toPos;
	public float theTime;
	public float delay;
	public float dur;
	public float deleteTime;
	public float pinLv;
	
	// Use this for initialization
	void Start () {
		if( theTarget == null ){
			theTarget = gameObject.GetComponent<UISprite>();
		}
		if(theTarget.GetComponent<TweenPosition>() == null){
			TweenPosition tweenPosition = 	theTarget.gameObject.AddComponent<TweenPosition>();
			tweenPosition.delay = delay;
			tweenPosition.duration = dur;
			tweenPosition.from = fromPos;
			tweenPosition.to = toPos;
		}
	}
}
