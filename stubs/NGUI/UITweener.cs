// Stand-in for NGUI's UITweener: the base of the Tween* components. Runs on the engine's frame loop
// (Update): waits `delay`, then moves its factor from 0 to 1 over `duration` by `style`, passes it through
// `animationCurve` and lets the subclass write the value between from and to. A Once tween writes its end
// value, disables itself and runs onFinished.
using System;
using System.Collections.Generic;
using AnimationOrTween;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public AnimationCurve animationCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);
    public Style style = Style.Once;
    public bool ignoreTimeScale = true;
    public float delay = 0f;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    // Play direction, the factor the current run started from, and seconds since the run began
    // (the tween's first Update counts its own frame's time; later runs begin at PlayForward/PlayReverse).
    Direction mDirection = Direction.Forward;
    bool mStarted;
    float mStartFactor;
    double mElapsed;
    float mFactor;

    // Times and factors this close to their mark count as having reached it (float time sums seldom land on it).
    const float Epsilon = 1e-5f;

    public void AddOnFinished(EventDelegate.Callback callback)
    {
        EventDelegate.Add(onFinished, callback);
    }

    public void PlayForward() { Play(Direction.Forward); }

    public void PlayReverse() { Play(Direction.Reverse); }

    void Play(Direction direction)
    {
        if (mStarted)
        {
            mStartFactor = mFactor;
            mElapsed = delay;
        }
        mDirection = direction;
        enabled = true;
    }

    protected void Update()
    {
        if (!mStarted)
        {
            mStarted = true;
            mElapsed = 0;
            mStartFactor = mFactor;
        }
        mElapsed += ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (mElapsed + Epsilon < delay) return;

        float sign = mDirection == Direction.Reverse ? -1f : 1f;
        float run = (float)Math.Max(0.0, mElapsed - delay);
        float raw = duration > 0f ? mStartFactor + sign * run / duration : sign * float.PositiveInfinity;

        switch (style)
        {
            case Style.Loop:
                mFactor = float.IsInfinity(raw) ? 1f : raw - Mathf.Floor(raw);
                Sample(mFactor);
                break;
            case Style.PingPong:
                float p = float.IsInfinity(raw) ? 1f : raw - 2f * Mathf.Floor(raw / 2f);
                mFactor = p <= 1f ? p : 2f - p;
                Sample(mFactor);
                break;
            default:
                bool done = sign > 0f ? raw >= 1f - Epsilon : raw <= Epsilon;
                mFactor = done ? (sign > 0f ? 1f : 0f) : Mathf.Clamp01(raw);
                Sample(mFactor);
                if (done)
                {
                    enabled = false;
                    EventDelegate.Execute(onFinished);
                }
                break;
        }
    }

    void Sample(float factor)
    {
        OnUpdate(animationCurve != null ? animationCurve.Evaluate(factor) : factor);
    }

    /// <summary>Back to the start of a forward run: the from value is written and the next Update begins the run
    /// (delay included).</summary>
    public void ResetToBeginning()
    {
        mStarted = false;
        mDirection = Direction.Forward;
        mFactor = 0f;
        Sample(0f);
    }

    /// <summary>Writes the value at curve output t (0 = from, 1 = to; the curve may go past either).</summary>
    protected abstract void OnUpdate(float t);
}
