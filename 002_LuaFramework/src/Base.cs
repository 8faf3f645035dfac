/*
 * Base component that passes a view's message names, as an array, to the global Controller for
 * registering or removing, and does nothing for a null or empty list.
 */
using UnityEngine;
using System.Collections.Generic;

public class Base : MonoBehaviour {
    protected void RegisterMessage(IViewM view, List<string> messages) {
        if (messages == null || messages.Count == 0) return;
        Controller.Instance.RegisterViewCommand(view, messages.ToArray());
    }
    protected void RemoveMessage(IViewM view, List<string> messages) {
        if (messages == null || messages.Count == 0) return;
        Controller.Instance.RemoveViewCommand(view, messages.ToArray());
    }
}
