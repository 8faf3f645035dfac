using UnityEngine;

public class PanelAnimation : MonoBehaviour {
	

	public float fromx;
	public float fromy = 500;
	public float fromz;
	
	public float tox;
	public float toy;
	public float toz;
	public float delaytime = 0.2f;
	
	//移动时间
	public float durtime = 0.5f;
	
	// Use this for initialization
	void Start () {
		// Each position written in Start only seeds the next tween's from value.
		transform.localPosition = new Vector3(fromx,fromy,fromz);
		
		TweenPosition mTweenPosition1 = gameObject.AddComponent<TweenPosition>();
		mTweenPosition1.from = transform.localPosition;
		mTweenPosition1.to = new Vector3(tox,toy,toz);
		mTweenPosition1.duration = durtime;
		mTweenPosition1.delay = delaytime;
		// All three tweens are enabled together; the two 0.1 s bounce tweens are delayed
		// so they run one after the other once the slide ends.
		mTweenPosition1.enabled = true;
		
		transform.localPosition = new Vector3(0,0,0);
		TweenPosition mTweenPosition2 = gameObject.AddComponent<TweenPosition>();
		mTweenPosition2.from = transform.localPosition;
		mTweenPosition2.to = new Vector3(0,20,0);
		mTweenPosition2.duration = 0.1f;
		mTweenPosition2.delay = delaytime + durtime;
		mTweenPosition2.enabled = true;
		
		transform.localPosition = new Vector3(0,20,0);
		TweenPosition mTweenPosition3 = gameObject.AddComponent<TweenPosition>();
		mTweenPosition3.from = transform.localPosition;
		mTweenPosition3.to = new Vector3(0,0,0);
		mTweenPosition3.duration = 0.1f;
		mTweenPosition3.delay = delaytime + durtime + mTweenPosition2.duration;
		mTweenPosition3.enabled = true;
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
