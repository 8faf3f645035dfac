// Stand-in for NGUI's UIInput: a text field's value. Setting a different value shows it on the label and
// runs onChange, unless an onChange is running. There is no keyboard: the caret stays at the end of the text.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public UILabel label;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] string mValue = string.Empty;
    static UIInput current;   // the input whose onChange is running

    public string value
    {
        get { return mValue; }
        set
        {
            string v = value ?? string.Empty;
            if (v == mValue) return;
            mValue = v;
            UILabel shown = label != null ? label : GetComponent<UILabel>();
            if (shown != null) shown.text = v;
            if (current != null) return;
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
    }

    public int cursorPosition
    {
        get { return mValue.Length; }
    }
}
