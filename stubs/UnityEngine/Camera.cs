// Stand-in for Unity's Camera: no rendering; the projection maths between screen, viewport and world, and the
// camera list (the enabled cameras on active objects).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic;
        public float orthographicSize = 5f;
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);

        public static Camera[] allCameras { get { return Live().ToArray(); } }

        static List<Camera> Live()
        {
            List<Camera> list = new List<Camera>();
            foreach (GameObject go in FrameLoop.SceneObjects())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (c is Camera cam && cam.enabled) list.Add(cam);
            return list;
        }

        public Rect pixelRect
        {
            get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); }
        }

        public int pixelHeight { get { return (int)pixelRect.height; } }
        /// <summary>
        /// Always derived from pixelRect here; Unity's aspect can also be set, overriding this
        /// ratio until reset.
        /// </summary>
        public float aspect { get { return pixelHeight == 0 ? 1f : pixelRect.width / pixelRect.height; } }

        /// <summary>Half height of the view at a distance along the view direction.</summary>
        float HalfHeight(float distance)
        {
            return orthographic ? orthographicSize : distance * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }

        public Vector3 ScreenToViewportPoint(Vector3 p)
        {
            Rect r = pixelRect;
            return new Vector3((p.x - r.x) / r.width, (p.y - r.y) / r.height, p.z);
        }

        public Vector3 ViewportToScreenPoint(Vector3 p)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + p.x * r.width, r.y + p.y * r.height, p.z);
        }

        /// <summary>z of the viewport point is the distance along the view direction.</summary>
        public Vector3 ViewportToWorldPoint(Vector3 p)
        {
            Transform t = transform;
            float hh = HalfHeight(p.z), hw = hh * aspect;
            return t.position + t.right * ((2f * p.x - 1f) * hw) + t.up * ((2f * p.y - 1f) * hh) + t.forward * p.z;
        }

        public Vector3 WorldToViewportPoint(Vector3 world)
        {
            Transform t = transform;
            Vector3 rel = world - t.position;
            float d = Vector3.Dot(rel, t.forward);
            float hh = HalfHeight(d), hw = hh * aspect;
            if (hh == 0f) return new Vector3(0.5f, 0.5f, d);
            return new Vector3(Vector3.Dot(rel, t.right) / (2f * hw) + 0.5f, Vector3.Dot(rel, t.up) / (2f * hh) + 0.5f, d);
        }

        public Vector3 WorldToScreenPoint(Vector3 p) { return ViewportToScreenPoint(WorldToViewportPoint(p)); }

        public Ray ViewportPointToRay(Vector3 p)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(p.x, p.y, nearClipPlane));
            if (orthographic) return new Ray(near, transform.forward);
            return new Ray(near, near - transform.position);
        }

        public Ray ScreenPointToRay(Vector3 p) { return ViewportPointToRay(ScreenToViewportPoint(p)); }
    }
}
