/*
 * Scales the object through a list of points, one leg per Run. Each Run replaces the TweenScale
 * component and tweens from point index-1 to point index, then schedules itself again with Invoke
 * until the list ends. After that, the component destroys itself. playAnim needs at least two
 * points added through Add.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITweenScaleAnim : MonoBehaviour
{
    private TweenScale tweenscale;

    public float mDelayTime;

    private List<Vector3> vectorList = new List<Vector3>();

    public float mDuration = 1f;

    private int index = 1;

    private void Run()
    {
        
        // The previous leg's TweenScale is removed so each leg starts on a fresh tween with its
        // own from and to values.
        Destroy(this.GetComponent<TweenScale>());
        this.tweenscale = base.gameObject.AddComponent<TweenScale>();
        this.tweenscale.from = this.vectorList[this.index - 1];
        this.tweenscale.to = this.vectorList[this.index];
        this.tweenscale.delay = this.mDelayTime;
        this.tweenscale.duration = this.mDuration;
        this.tweenscale.PlayForward();
        this.index++;

        if (index < vectorList.Count)
        {
            // With 3 points, mDuration 1 and no delay, the second leg starts about 1.1 s after
            // the first.
            base.Invoke("Run", this.mDelayTime + this.mDuration + 0.1f);
        }
        else
        {
            Destroy(this);
        }
    }

    public void playAnim()
    {
        this.index = 1;
        if (this.vectorList.Count < 2)
        {
            Destroy(this);
            return;
        }
        this.Run();
    }

    private void StopAnim()
    {
        this.tweenscale.PlayReverse();
    }

    public void Add(Vector3 target)
    {
        this.vectorList.Add(target);
    }
}
