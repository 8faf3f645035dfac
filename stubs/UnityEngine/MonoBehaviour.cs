// Stand-in for Unity's MonoBehaviour: script lifecycle state, coroutines and Invoke by method name.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, onEnabled, started, registered;

        public bool useGUILayout = true;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (go == null || !go.Live)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return FrameLoop.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            IEnumerator routine = Messages.CallForResult(this, methodName, value) as IEnumerator;
            if (routine == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            if (go == null || !go.Live) return null;
            return FrameLoop.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(IEnumerator routine) { FrameLoop.StopCoroutines(this, c => c.Root == routine); }

        public void StopCoroutine(Coroutine routine) { FrameLoop.StopCoroutines(this, c => c == routine); }

        public void StopCoroutine(string methodName) { FrameLoop.StopCoroutines(this, c => c.MethodName == methodName); }

        public void StopAllCoroutines() { FrameLoop.StopCoroutines(this, c => true); }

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

        public void CancelInvoke() { FrameLoop.CancelInvokes(this, null); }

        public void CancelInvoke(string methodName) { FrameLoop.CancelInvokes(this, methodName ?? ""); }

        public bool IsInvoking() { return FrameLoop.IsInvoking(this, null); }

        public bool IsInvoking(string methodName) { return FrameLoop.IsInvoking(this, methodName ?? ""); }

        public static void print(object message) { Debug.Log(message); }
    }
}
