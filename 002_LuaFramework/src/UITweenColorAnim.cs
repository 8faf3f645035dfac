using UnityEngine;
using System.Collections.Generic;

public class UITweenColorAnim : MonoBehaviour {
	private TweenColor tweencolor;
	private List<Color> vectorList = new List<Color>();
	public float mDelayTime;
	public float mDuration = 1f;
	private int index = 1;

	/// <summary>
	/// Tweens from the previous colour to the current one, then chains to the next pair after the
	/// delay, the duration and 0.1 seconds.
	/// </summary>
	private void Run ()
	{
		Destroy(transform.GetComponent<TweenColor>());
		tweencolor = gameObject.AddComponent<TweenColor>();
		// Colours are stored in 0 to 255 units and scaled down here to Unity's 0 to 1 range.
		tweencolor.from = vectorList[index - 1] / 255;
		tweencolor.to = vectorList[index] / 255;
		tweencolor.delay = mDelayTime;
		tweencolor.duration = mDuration;
		index++;
		if(index < vectorList.Count)
		{
			Invoke("Run",mDelayTime + mDuration + 0.1f);
		}
		else{
			// Destroy only completes at frame end, so the PlayForward call below still runs.
			Destroy( this );
		}
		tweencolor.PlayForward();
	}
	
	public void playAnim(){
		index = 1;
		// Fewer than two colours cannot form a segment, so the component removes itself.
		if(vectorList.Count < 2)
		{
			Destroy (this);
			return;
		}
		Run();
	}
	
	private void StopAnim(){
		tweencolor.PlayReverse();
	}
	
	public void Add(Color target){
		vectorList.Add (target);
	}
}
