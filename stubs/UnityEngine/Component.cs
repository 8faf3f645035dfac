// Stand-in for Unity's Component and Behaviour: a part of a GameObject; Behaviour adds enabled.

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject go;
        internal bool dying;

        public GameObject gameObject { get { return go; } }

        public Transform transform { get { return go == null ? null : go.transform; } }

        public override string name
        {
            // A component without a GameObject keeps a name of its own here; in Unity every
            // component belongs to a GameObject.
            get { return go == null ? base.name : go.name; }
            set { if (go == null) base.name = value; else go.name = value; }
        }

        public string tag
        {
            get { return go.tag; }
            set { go.tag = value; }
        }

        public T GetComponent<T>() { return go.GetComponent<T>(); }

        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }

        internal override void DestroyNow() { FrameLoop.DestroyComponent(this); }
    }

    public class Behaviour : Component
    {
        bool on = true;

        public bool enabled
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (mb != null) FrameLoop.Refresh(mb);
            }
        }
    }
}
