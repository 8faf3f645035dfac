// Stand-in for NGUI's UIEventListener: turns the messages UICamera sends to its object into delegate
// calls. OnClickTime is the project's own field on it.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);

    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public VectorDelegate onDrag;
    public ObjectDelegate onDrop;

    /// <summary>
    /// Shortest time, in unscaled seconds, between two clicks that reach onClick; a click sooner than
    /// that after the last one is dropped. 0 lets every click through.
    /// </summary>
    public float OnClickTime;
    float mLastClick = float.NegativeInfinity;

    /// <summary>The listener on go, added when there is none.</summary>
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    void OnClick()
    {
        if (onClick == null) return;
        float now = Time.unscaledTime;
        if (OnClickTime > 0f && now - mLastClick < OnClickTime) return;
        mLastClick = now;
        onClick(gameObject);
    }

    void OnPress(bool isPressed)
    {
        if (onPress != null) onPress(gameObject, isPressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (onDrag != null) onDrag(gameObject, delta);
    }

    void OnDrop(GameObject dropped)
    {
        if (onDrop != null) onDrop(gameObject, dropped);
    }
}
