// Stand-in for Unity's script messaging: finds Awake/Update/OnClick... by name on a script's class (any access,
// inherited too) and calls it, logging exceptions the way the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<(Type, string), MethodInfo[]> cache = new Dictionary<(Type, string), MethodInfo[]>();

        /// <summary>Methods of that name with 0 or 1 parameter, the most derived first.</summary>
        static MethodInfo[] Lookup(Type type, string name)
        {
            lock (cache)
            {
                MethodInfo[] found;
                if (cache.TryGetValue((type, name), out found)) return found;
                List<MethodInfo> list = new List<MethodInfo>();
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(Flags))
                        if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) list.Add(m);
                found = list.ToArray();
                cache[(type, name)] = found;
                return found;
            }
        }

        internal static MethodInfo FindNoArgs(Type type, string name)
        {
            foreach (MethodInfo m in Lookup(type, name))
                if (m.GetParameters().Length == 0) return m;
            return null;
        }

        internal static bool Has(Type type, string name) { return FindNoArgs(type, name) != null; }

        /// <summary>A lifecycle message (Awake, Start, OnEnable ...): no arguments; an IEnumerator result runs as a coroutine.</summary>
        internal static void Call(MonoBehaviour mb, string name)
        {
            MethodInfo m = FindNoArgs(mb.GetType(), name);
            if (m != null) Invoke(mb, m, null);
        }

        /// <summary>SendMessage: calls the method whether it takes the value or nothing. False when there is none.</summary>
        internal static bool Send(MonoBehaviour mb, string name, object value)
        {
            MethodInfo[] methods = Lookup(mb.GetType(), name);
            if (methods.Length == 0) return false;
            MethodInfo pick = null;
            foreach (MethodInfo m in methods)
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType || Nullable.GetUnderlyingType(ps[0].ParameterType) != null
                                                     : ps[0].ParameterType.IsInstanceOfType(value))) { pick = m; break; }
            }
            if (pick == null)
                foreach (MethodInfo m in methods)
                    if (m.GetParameters().Length == 0) { pick = m; break; }
            if (pick == null)
            {
                Debug.LogError("Failed to call function " + name + " of class " + mb.GetType().Name + ": wrong argument type");
                return true;
            }
            Invoke(mb, pick, pick.GetParameters().Length == 1 ? new[] { value } : null);
            return true;
        }

        /// <summary>Calls the named method (0 or 1 argument) and returns what it returned.</summary>
        internal static object CallForResult(MonoBehaviour mb, string name, object value)
        {
            foreach (MethodInfo m in Lookup(mb.GetType(), name))
            {
                int n = m.GetParameters().Length;
                if (n == 0 && value == null || n == 1)
                {
                    try { return m.Invoke(mb, n == 1 ? new[] { value } : null); }
                    catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return null; }
                }
            }
            return null;
        }

        static void Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            object result;
            try { result = m.Invoke(mb, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return; }
            catch (Exception e) { Debug.LogException(e); return; }
            IEnumerator routine = result as IEnumerator;
            if (routine != null && mb.gameObject != null && mb.gameObject.Live) FrameLoop.StartCoroutine(mb, routine, m.Name);
        }
    }
}
