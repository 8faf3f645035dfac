/*
 * Moves the object through vectorList one leg at a time, each leg being a new TweenPosition from
 * one point to the next. The next leg is scheduled after the delay, the duration and 0.1 seconds.
 * The component removes itself after starting the last leg, or at once when there are fewer than
 * two points.
 */
using UnityEngine;
using System.Collections.Generic;


public class UITweenPositionAnim : MonoBehaviour {
	
	private TweenPosition tweenposition;
	public List<Vector3> vectorList = new List<Vector3>();
	public float mDelayTime;
	public float mDuration = 1f;
	private int index = 1;

	private void Run ()
	{
		// Destroying the previous leg's tween keeps it from running alongside the new one.
		Destroy (GetComponent<TweenPosition>());
		tweenposition = gameObject.AddComponent<TweenPosition>();
		tweenposition.from = vectorList[index - 1];
		tweenposition.to = vectorList[index];
		tweenposition.delay = mDelayTime;
		tweenposition.duration = mDuration;
		tweenposition.PlayForward();
		index ++;
		// With 3 points there are two legs, the second starting 1.1 seconds after the first at the
		// default delay and duration.
		if(index < vectorList.Count)
		{
			Invoke("Run",mDelayTime + mDuration + 0.1f);
		}
		else{
			Destroy( this );
		}
	}
	
	public void playAnim()
	{
		index = 1;
		if(vectorList.Count < 2)
		{
			Destroy (this);
			return;
		}
		Run();
	}
	
	private void StopAnim(){
		tweenposition.PlayReverse();
	}
	
	public void Add(Vector3 target){
		vectorList.Add( target ); 
	}
	
	
}
