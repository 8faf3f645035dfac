// Stand-in for Unity's player loop (stand-in only API): one static frame loop that host/ and the tests drive.
// Order inside a frame: Time, Start for new scripts, Update, coroutines and invokes, LateUpdate, OnGUI,
// end-of-frame coroutines, deferred destroys. Everything runs on the calling thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace UnityEngine
{
    public static class FrameLoop
    {
        sealed class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Due, Rate;
            public bool Cancelled;
        }

        static readonly List<GameObject> scene = new List<GameObject>();
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        static readonly Stopwatch wall = Stopwatch.StartNew();
        static double lastStepWall;
        static int pendingIo;
        internal static int Building;   // > 0 while Instantiate builds a clone: messages wait until it is whole

        /// <summary>Seconds of game time per frame (before timeScale).</summary>
        public static float FrameTime { get; set; } = 0.02f;

        /// <summary>When true, Step waits so that frames follow the wall clock (the host sets it). Frames are also
        /// paced while a WWW request is in flight, so waits on the network take real time.</summary>
        public static bool RealTime { get; set; }

        internal static List<GameObject> SceneObjects() { return scene; }

        internal static void AddToScene(GameObject go) { scene.Add(go); }

        internal static void IoStarted() { Interlocked.Increment(ref pendingIo); }

        internal static void IoFinished() { Interlocked.Decrement(ref pendingIo); }

        public static void Step()
        {
            if (RealTime || Volatile.Read(ref pendingIo) > 0)
            {
                double wait = lastStepWall + FrameTime - wall.Elapsed.TotalSeconds;
                if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
            }
            lastStepWall = wall.Elapsed.TotalSeconds;

            Debug.Pump();
            Time.Advance(FrameTime);
            Input.BeginFrame();

            MonoBehaviour[] now = scripts.ToArray();
            foreach (MonoBehaviour mb in now)
            {
                if (mb.started || !mb.onEnabled || mb.destroyed) continue;
                mb.started = true;
                Messages.Call(mb, "Start");
            }
            CallAll("Update");
            ResumeCoroutines(false);
            RunInvokes();
            CallAll("LateUpdate");
            CallAll("OnGUI");
            ResumeCoroutines(true);
            RunDestroys();
        }

        public static void Run(int frames)
        {
            for (int i = 0; i < frames; i++) Step();
        }

        public static void RunSeconds(float seconds)
        {
            Run((int)Math.Ceiling(seconds / FrameTime - 1e-4));
        }

        /// <summary>Steps until done() is true (checked before each frame) or maxSeconds of unscaled time passed.</summary>
        public static bool RunUntil(Func<bool> done, float maxSeconds)
        {
            float start = Time.unscaledTime;
            while (true)
            {
                if (done()) return true;
                if (Time.unscaledTime - start >= maxSeconds - 1e-5f) return false;
                Step();
            }
        }

        /// <summary>Destroys every object at once and resets time, input, invokes, coroutines, the quit flag and the
        /// other engine state a test may have set (random seed, platform, screen, caches, loaded bundles).</summary>
        public static void Reset()
        {
            foreach (GameObject go in scene.ToArray())
                if (!go.destroyed && go.transform.parent == null) DestroyGameObject(go);
            foreach (GameObject go in scene.ToArray()) if (!go.destroyed) DestroyGameObject(go);
            scene.Clear();
            scripts.Clear();
            coroutines.Clear();
            invokes.Clear();
            destroys.Clear();
            Building = 0;
            Time.Reset();
            Input.Reset();
            Screen.Reset();
            Random.InitState(0);
            Application.Reset();
            PlayerPrefs.Reload();
            Resources.Reset();
            AssetBundle.UnloadAllAssetBundles(false);
        }

        static void CallAll(string message)
        {
            foreach (MonoBehaviour mb in scripts.ToArray())
                if (mb.started && mb.onEnabled && !mb.destroyed) Messages.Call(mb, message);
        }

        // ---- activation and lifecycle ----

        internal static void ComponentAdded(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || c.go.isAsset) return;
            mb.registered = true;
            scripts.Add(mb);
            Refresh(mb);
        }

        /// <summary>Sends Awake/OnEnable/OnDisable to the scripts of this object and its children whose state changed.</summary>
        internal static void Refresh(GameObject root)
        {
            if (Building > 0) return;
            List<GameObject> tree = new List<GameObject>();
            Collect(root, tree);
            foreach (GameObject go in tree)
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb) Refresh(mb);
        }

        internal static void Refresh(MonoBehaviour mb)
        {
            if (Building > 0 || mb.destroyed || !mb.registered) return;
            if (Live(mb) && !mb.awoken)
            {
                mb.awoken = true;
                Messages.Call(mb, "Awake");
            }
            bool live = Live(mb);
            bool on = live && mb.enabled;
            if (on && !mb.onEnabled)
            {
                mb.onEnabled = true;
                Messages.Call(mb, "OnEnable");
            }
            else if (!on && mb.onEnabled)
            {
                mb.onEnabled = false;
                Messages.Call(mb, "OnDisable");
            }
            if (!live) StopCoroutines(mb, c => true);
        }

        static bool Live(MonoBehaviour mb) { return !mb.dying && !mb.destroyed && mb.go != null && mb.go.Live; }

        static void Collect(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform child in go.transform.Children()) Collect(child.gameObject, into);
        }

        // ---- destroy ----

        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (IsAsset(obj))
            {
                Debug.LogError("Destroying assets is not permitted to avoid data loss.");
                return;
            }
            destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        static bool IsAsset(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.go;
            return go != null && go.isAsset;
        }

        static void RunDestroys()
        {
            for (int pass = 0; pass < 8 && destroys.Count > 0; pass++)
            {
                List<Object> due = new List<Object>();
                for (int i = 0; i < destroys.Count; i++)
                    if (destroys[i].Value <= Time.time) { due.Add(destroys[i].Key); destroys.RemoveAt(i--); }
                if (due.Count == 0) break;
                foreach (Object o in due) if (!o.destroyed) o.DestroyNow();
            }
        }

        internal static void DestroyGameObject(GameObject root)
        {
            if (root.destroyed) return;
            List<GameObject> tree = new List<GameObject>();
            Collect(root, tree);
            foreach (GameObject go in tree) go.dying = true;
            foreach (GameObject go in tree)
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb) Refresh(mb);
            foreach (GameObject go in tree)
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) Messages.Call(mb, "OnDestroy");
            foreach (GameObject go in tree)
            {
                foreach (Component c in go.components) Forget(c);
                go.destroyed = true;
                scene.Remove(go);
            }
            root.transform.Detach();
        }

        internal static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + c.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
                return;
            }
            c.dying = true;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                Refresh(mb);
                if (mb.awoken) Messages.Call(mb, "OnDestroy");
            }
            c.go.components.Remove(c);
            Forget(c);
        }

        static void Forget(Component c)
        {
            c.destroyed = true;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null) return;
            scripts.Remove(mb);
            mb.registered = false;
            CancelInvokes(mb, null);
            StopCoroutines(mb, co => true);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine co = new Coroutine(owner, routine, methodName);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine co in coroutines)
                if (co.Owner == (object)owner && !co.Done && which(co)) co.Done = true;
        }

        static void Advance(Coroutine co)
        {
            while (!co.Done)
            {
                IEnumerator top = co.Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.Done = true;
                    return;
                }
                if (co.Done) return;
                if (!more)
                {
                    co.Stack.Pop();
                    if (co.Stack.Count == 0) co.Done = true;
                    continue;
                }
                object y = top.Current;
                IEnumerator nested = y as IEnumerator;
                if (nested != null)
                {
                    co.Stack.Push(nested);
                    continue;
                }
                co.Waiting = y;
                co.ReadyFrame = Time.frameCount + 1;
                WaitForSeconds w = y as WaitForSeconds;
                if (w != null) co.ResumeAt = Time.time + w.Seconds;
                return;
            }
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.Done) continue;
                bool eof = co.Waiting is WaitForEndOfFrame;
                if (eof != endOfFrame) continue;
                if (!eof)
                {
                    if (Time.frameCount < co.ReadyFrame) continue;
                    if (co.Waiting is WaitForSeconds && Time.time < co.ResumeAt) continue;
                    Coroutine other = co.Waiting as Coroutine;
                    if (other != null && !other.Done) continue;
                }
                Advance(co);
            }
            coroutines.RemoveAll(c => c.Done);
        }

        // ---- invokes ----

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            invokes.Add(new InvokeEntry { Owner = owner, Method = method, Due = Time.time + time, Rate = rate });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in invokes)
                if (e.Owner == (object)owner && (method == null || e.Method == method)) e.Cancelled = true;
            invokes.RemoveAll(e => e.Cancelled);
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in invokes)
                if (e.Owner == (object)owner && !e.Cancelled && (method == null || e.Method == method)) return true;
            return false;
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in invokes.ToArray())
            {
                for (int n = 0; n < 100 && !e.Cancelled && e.Due <= Time.time; n++)
                {
                    if (e.Owner.destroyed) { e.Cancelled = true; break; }
                    if (e.Rate > 0f) e.Due += e.Rate; else e.Cancelled = true;
                    if (!Messages.Has(e.Owner.GetType(), e.Method))
                    {
                        Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Method + " couldn't be called.");
                        e.Cancelled = true;
                        break;
                    }
                    Messages.Call(e.Owner, e.Method);
                }
            }
            invokes.RemoveAll(e => e.Cancelled);
        }
    }
}
