// Stand-in for NGUI's UILabel: a text widget keeping its text and font settings.
using UnityEngine;

public class UILabel : UIWidget
{
    [SerializeField] string mText = string.Empty;

    public string text
    {
        get { return mText; }
        set { mText = value ?? string.Empty; }
    }

    public int fontSize { get; set; } = 16;
    public int spacingY { get; set; }
    public Font trueTypeFont { get; set; }
}
