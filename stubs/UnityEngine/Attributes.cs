// Stand-in for Unity's field attributes: SerializeField marks a non-public field that Instantiate copies;
// HideInInspector changes nothing here.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }
}
