// Stand-in for NGUI's UICamera: the event sender. With no screen to pick from, whoever plays the user
// (host, tests) names the object; Notify sends the message to it the way NGUI does.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    /// <summary>
    /// Sends funcName (OnClick, OnPress, OnDrag, OnDrop ...) by SendMessage to every component of an
    /// active go, with obj as the argument (none when obj is null). No receiver is not an error.
    /// </summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        if (obj == null) go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
        else go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}
