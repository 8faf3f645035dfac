/*
 * Replays an alpha tween on a cycle. From StartTime and every DelayTime seconds, AlphaRun swaps in
 * a fresh TweenAlpha with the saved settings and shows the sprite or texture. DeathTime seconds
 * later, DeathRun hides them and removes the tween, and the private fields carry the settings
 * while no tween exists.
 */
using UnityEngine;

public class TweenAlphaDelayTime : MonoBehaviour {

	public TweenAlpha tweenAlpha;
	public float StartTime;
	public float DelayTime;
	public float DeathTime;
	
	
	private float from;
	private float to;
	private UITweener.Style style;
	private float duration;
	private float delay;
	private AnimationCurve animationCurve;
	private UISprite sprite;
	private UITexture texture;
	
	void Start ()
	{
		sprite = gameObject.GetComponent<UISprite>();
		texture = gameObject.GetComponent<UITexture>();
		Invoke("DeathRun",DeathTime);
		InvokeRepeating("AlphaRun",StartTime,DelayTime);
	}
	
	private void DeathRun()
	{
		if(sprite != null)
		{
			sprite.enabled = false;
		}
		if(texture != null)
		{
			texture.enabled = false;
		}
		tweenAlpha = gameObject.GetComponent<TweenAlpha>();
		if(tweenAlpha == null)
		{
			return;
		}
		// Settings are saved before the tween is destroyed; AlphaRun saves them too when it
		// replaces an existing tween.
		from = tweenAlpha.from;
		to = tweenAlpha.to;
		style = tweenAlpha.style;
		duration = tweenAlpha.duration;
		delay = tweenAlpha.delay;
		Destroy(tweenAlpha);
	}
	
	private void AlphaRun()
	{
		// Each restart replaces the pending hide; e.g. StartTime 1, DelayTime 3, DeathTime 2 shows
		// at 1 and 4 and hides at 3 and 6, while after the first restart a DeathTime of DelayTime
		// or more never hides.
		if(IsInvoking("DeathRun"))
		{
			CancelInvoke("DeathRun");
		}
		
		TweenAlpha tmp1 = gameObject.GetComponent<TweenAlpha>();
		if(tmp1 != null)
		{
			from = tmp1.from;
			to = tmp1.to;
			style = tmp1.style;
			duration = tmp1.duration;
			delay = tmp1.delay;
			Destroy(tmp1);
		}
		
		TweenAlpha tmp = gameObject.AddComponent<TweenAlpha>();
		tmp.from = from;
		tmp.to = to;
		tmp.style = style;
		tmp.duration = duration;
		tmp.delay = delay;
		tweenAlpha = tmp;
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
