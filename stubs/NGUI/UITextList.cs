// Stand-in for NGUI's UITextList: a scrolling log of paragraphs shown on a label, keeping the last
// paragraphHistory of them.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
    public UILabel textLabel;
    public int paragraphHistory = 100;
    readonly List<string> mParagraphs = new List<string>();

    public void Add(string text)
    {
        mParagraphs.Add(text);
        while (mParagraphs.Count > paragraphHistory && mParagraphs.Count > 0) mParagraphs.RemoveAt(0);
        Show();
    }

    public void Clear()
    {
        mParagraphs.Clear();
        Show();
    }

    // The label (textLabel, else the one on this object) shows the paragraphs one per line.
    void Show()
    {
        UILabel shown = textLabel != null ? textLabel : GetComponent<UILabel>();
        if (shown != null) shown.text = string.Join("\n", mParagraphs);
    }
}
