/*
 * Rotates the object through a list of points, one leg at a time. Each Run removes the old
 * TweenRotation and adds a new one from point index-1 to point index, then schedules itself again
 * with Invoke until the last point is reached. After that, the component destroys itself. Points
 * must be added with Add before playAnim; with fewer than two points the component destroys itself
 * at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITweenRotationAnim : MonoBehaviour
{
    private TweenRotation tweenrotation;

    public Vector3 mFrom;

    public Vector3 mTo;

    public float mDelayTime;

    private List<Vector3> vectorList = new List<Vector3>();

    public float mDuration = 1f;

    /// <summary>
    /// index is the end point of the next leg, so starting at 1 makes the first leg run from point
    /// 0 to point 1.
    /// </summary>
    private int index = 1;

    private void Run()
    {
        Destroy(this.GetComponent<TweenRotation>());
        this.tweenrotation = base.gameObject.AddComponent<TweenRotation>();
        this.tweenrotation.from = this.vectorList[this.index - 1];
        this.tweenrotation.to = this.vectorList[this.index];
        this.tweenrotation.delay = this.mDelayTime;
        this.tweenrotation.duration = this.mDuration;
        this.tweenrotation.PlayForward();
        this.index++;

        if (index < vectorList.Count)
        {           
            // Each next leg is scheduled 0.1 s after this leg's delay and duration.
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
        this.tweenrotation.PlayReverse();
    }

    public void Add(Vector3 target)
    {
        this.vectorList.Add(target);
    }
}
