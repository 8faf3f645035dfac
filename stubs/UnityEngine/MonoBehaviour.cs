// Stand-in for Unity's MonoBehaviour: script lifecycle state, coroutines and Invoke by method name.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, onEnabled, started, registered;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (go == null || !go.Live)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return FrameLoop.StartCoroutine(this, routine);
        }

        public void Invoke(string methodName, float time) { FrameLoop.AddInvoke(this, methodName, time, -1f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            if (repeatRate <= 0f)
            {
                Debug.LogError("InvokeRepeating: repeatRate must be > 0 (" + methodName + ")");
                return;
            }
            FrameLoop.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke(string methodName) { FrameLoop.CancelInvokes(this, methodName ?? ""); }

        public bool IsInvoking(string methodName) { return FrameLoop.IsInvoking(this, methodName ?? ""); }
    }
}
