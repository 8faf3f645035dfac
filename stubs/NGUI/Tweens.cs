// Stand-in for NGUI's TweenAlpha, TweenColor, TweenPosition, TweenRotation and TweenScale: what each tween
// writes on its own GameObject (timing is in UITweener).
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    /// <summary>The alpha of the widget on this object.</summary>
    protected override void OnUpdate(float t)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.alpha = from + (to - from) * t;
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    /// <summary>The colour of the widget on this object.</summary>
    protected override void OnUpdate(float t)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
            widget.color = new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t,
                from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float t)
    {
        transform.localPosition = from + (to - from) * t;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    /// <summary>Euler angles are interpolated, so a tween over many turns spins through all of them.</summary>
    protected override void OnUpdate(float t)
    {
        transform.localRotation = Quaternion.Euler(from + (to - from) * t);
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float t)
    {
        transform.localScale = from + (to - from) * t;
    }
}
