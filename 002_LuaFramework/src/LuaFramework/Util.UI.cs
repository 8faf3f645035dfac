using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// UI helpers: tweens added to an object and started at once, and prefabs loaded from folder bundles.
    /// </summary>
    public static partial class Util {
        /// <summary>
        /// Moves go (local position) from (fx,fy,fz) to (tx,ty,tz) over duration seconds after delay, once. The
        /// object's TweenPosition is reused and restarted when it has one.
        /// </summary>
        public static TweenPosition AddTweenPosition(GameObject go, float fx, float fy, float fz, float tx, float ty, float tz, float duration, float delay) {
            TweenPosition tween = Tween<TweenPosition>(go, duration, delay);
            tween.from = new Vector3(fx, fy, fz);
            tween.to = new Vector3(tx, ty, tz);
            return Play(tween);
        }

        /// <summary>
        /// Scales go (local scale) from (fx,fy,fz) to (tx,ty,tz) over duration seconds after delay, once.
        /// </summary>
        public static TweenScale AddTweenScan(GameObject go, float fx, float fy, float fz, float tx, float ty, float tz, float duration, float delay) {
            TweenScale tween = Tween<TweenScale>(go, duration, delay);
            tween.from = new Vector3(fx, fy, fz);
            tween.to = new Vector3(tx, ty, tz);
            return Play(tween);
        }

        /// <summary>
        /// Fades the widget on go from alpha from to alpha to over duration seconds after delay, once.
        /// </summary>
        public static TweenAlpha AddTweenAlpha(GameObject go, float from, float to, float duration, float delay) {
            TweenAlpha tween = Tween<TweenAlpha>(go, duration, delay);
            tween.from = from;
            tween.to = to;
            return Play(tween);
        }

        /// <summary>
        /// The prefab prefabName from the folder bundle bagName.unity3d under the data root (not an instance); null
        /// when the bundle or the prefab is not there.
        /// </summary>
        public static GameObject LoadPrefabBundle(string bagName, string prefabName) {
            return MyGlobel.LoadPrefabBundle(bagName, prefabName);
        }

        static T Tween<T>(GameObject go, float duration, float delay) where T : UITweener {
            T tween = go.GetComponent<T>();
            if (tween == null) tween = go.AddComponent<T>();
            tween.style = UITweener.Style.Once;
            tween.duration = duration;
            tween.delay = delay;
            return tween;
        }

        static T Play<T>(T tween) where T : UITweener {
            tween.ResetToBeginning();
            tween.PlayForward();
            return tween;
        }
    }
}
