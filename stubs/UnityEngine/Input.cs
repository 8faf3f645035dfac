// Stand-in for Unity's Input: keyboard, mouse and touch state that the host or a test sets (stand-in setters);
// the Down/Up queries are true during the one frame after the change.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { Escape = 27, Home = 278, Mouse0 = 323 }

    public enum TouchPhase { Began = 0, Moved = 1, Ended = 3 }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), before = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static Touch[] current = new Touch[0];

        public static Vector3 mousePosition { get; set; }
        /// <summary>Stand-in only: presses or releases a key.</summary>
        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed) held.Add(key); else held.Remove(key);
        }

        /// <summary>Stand-in only: presses or releases mouse button 0, 1 or 2.</summary>
        public static void SetMouseButton(int button, bool pressed) { SetKey(KeyCode.Mouse0 + button, pressed); }

        /// <summary>Stand-in only: the touches of the coming frames.</summary>
        public static void SetTouches(params Touch[] touches) { current = touches ?? new Touch[0]; }

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetMouseButton(int button) { return held.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return down.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return up.Contains(KeyCode.Mouse0 + button); }
        public static int touchCount { get { return current.Length; } }
        public static Touch GetTouch(int index) { return current[index]; }

        internal static void BeginFrame()
        {
            down.Clear();
            up.Clear();
            foreach (KeyCode k in held) if (!before.Contains(k)) down.Add(k);
            foreach (KeyCode k in before) if (!held.Contains(k)) up.Add(k);
            before.Clear();
            before.UnionWith(held);
        }

        internal static void Reset()
        {
            held.Clear();
            before.Clear();
            down.Clear();
            up.Clear();
            current = new Touch[0];
            mousePosition = Vector3.zero;
        }
    }
}
