/*
 * Replays a position tween on a cycle, starting with Start recording the local position. From
 * StartTime and every DelayTime seconds, AlphaRun swaps in a fresh TweenPosition with the saved
 * settings, returns the object to that position and shows the sprite or texture. DeathTime seconds
 * later, DeathRun hides them and removes the tween.
 */
using UnityEngine;

public class TweenPositionDelayTime : MonoBehaviour
{

	public TweenPosition tweenPosition;
	public float StartTime;
	public float DelayTime;
	public float DeathTime;
	
	
	private Vector3 from;
	private Vector3 to;
	private UITweener.Style style;
	private float duration;
	private float delay;
	private AnimationCurve animationCurve;
	private UISprite sprite;
	private UITexture texture;
	
	private Vector3 oldTra;
	void Start ()
	{
		sprite = gameObject.GetComponent<UISprite>();
		texture = gameObject.GetComponent<UITexture>();
		oldTra = transform.localPosition;
		Invoke("DeathRun",DeathTime);
		InvokeRepeating("AlphaRun",StartTime,DelayTime);
	}
		
	void DeathRun ()
	{
		if(sprite != null)
		{
			sprite.enabled = false;
		}
		if(texture != null)
		{
			texture.enabled = false;
		}
		tweenPosition = gameObject.GetComponent<TweenPosition>();
		if(tweenPosition == null)
		{
			return;
		}
		// Settings are saved before the tween is destroyed; a cycle before the first DeathRun
		// saves them from the existing tween itself.
		from = tweenPosition.from;
		to = tweenPosition.to;
		style = tweenPosition.style;
		duration = tweenPosition.duration;
		delay = tweenPosition.delay;
		Destroy(tweenPosition);
	}
	
	void AlphaRun ()
	{
		// Cancelling the pending hide leaves exactly one DeathRun per cycle, scheduled again at
		// the end of this method.
		if(IsInvoking("DeathRun"))
		{
			CancelInvoke("DeathRun");
		}
		
		TweenPosition tmp1 = gameObject.GetComponent<TweenPosition>();
		if(tmp1 != null)
		{
			from = tmp1.from;
			to = tmp1.to;
			style = tmp1.style;
			duration = tmp1.duration;
			delay = tmp1.delay;
			Destroy(tmp1);
		}
		
		TweenPosition tmp = gameObject.AddComponent<TweenPosition>();
		tmp.from = from;
		tmp.to = to;
		tmp.style = style;
		tmp.duration = duration;
		tmp.delay = delay;
		tweenPosition = tmp;
		// Resetting the position makes each replay start from where the object stood when Start
		// ran, not where the last tween left it.
		transform.localPosition = oldTra;
		if(sprite != null)
		{
			sprite.enabled = true;
		}
		if(texture != null)
		{
			texture.enabled = true;
		}
		Invoke("DeathRun",DeathTime);
	}
}
