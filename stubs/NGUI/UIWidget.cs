// Stand-in for NGUI's UIWidget and UIBasicSprite: the state a drawn widget keeps (colour, alpha, depth,
// size, pivot, texture, fill). Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot { Center = 4, BottomLeft = 6 }

    [SerializeField] Color mColor = Color.white;
    [SerializeField] Texture mTexture;

    public int depth { get; set; }
    public int width { get; set; } = 100;
    public int height { get; set; } = 100;
    public Pivot pivot { get; set; } = Pivot.Center;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    /// <summary>The alpha channel of color.</summary>
    public float alpha
    {
        get { return mColor.a; }
        set { mColor = new Color(mColor.r, mColor.g, mColor.b, value); }
    }

    public virtual Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    /// <summary>Sets width and height to the size of what the widget shows, when that is known.</summary>
    public virtual void MakePixelPerfect()
    {
        Texture tex = mainTexture;
        if (tex == null) return;
        width = tex.width;
        height = tex.height;
    }
}

/// <summary>Widgets that can be partly filled (UISprite, UITexture).</summary>
public class UIBasicSprite : UIWidget
{
    [SerializeField] float mFill = 1f;

    /// <summary>Kept within [0, 1].</summary>
    public float fillAmount
    {
        get { return mFill; }
        set { mFill = Mathf.Clamp01(value); }
    }
}
