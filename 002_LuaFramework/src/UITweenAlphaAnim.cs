using UnityEngine;

public class UITweenAlphaAnim : MonoBehaviour {
	private TweenAlpha tweenalpha;
	public float mFrom;
	public float mTo;
	public float mDelayTime;
	public float mDuration = 1f;
	
	void Start(){
		
		// Replaces any existing TweenAlpha so these settings take effect.
		Destroy (GetComponent<TweenAlpha>());
		tweenalpha = gameObject.AddComponent<TweenAlpha>();
		tweenalpha.from = mFrom;
		tweenalpha.to = mTo;
		tweenalpha.delay = mDelayTime;
		tweenalpha.duration = mDuration;
		//回调监听
		// The callback holds its own reference to the tween, not this script, which is destroyed
		// below and whose callbacks would be skipped.
		TweenAlpha addedTween = tweenalpha;
		EventDelegate.Callback onTweenFinished = delegate { Destroy (addedTween); };
		tweenalpha.AddOnFinished(onTweenFinished);
		tweenalpha.PlayForward();
		// The tween keeps running after this script removes itself; only the finish callback,
		// called through a delegate, still runs.
		Destroy( this );
	}
	
	void PlayAnim(){
		tweenalpha.PlayForward();
	}
	
	void StopAnim(){
		tweenalpha.PlayReverse();
	}
}
