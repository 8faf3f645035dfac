// Stand-in for NGUI's EventDelegate: one entry of a callback list (button clicks, input and bar changes,
// tween ends), holding either a C# callback or a target MonoBehaviour plus a method name found by reflection.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    public MonoBehaviour target;
    public string methodName;
    Callback mCallback;

    public EventDelegate() { }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        this.target = target;
        this.methodName = methodName;
    }

    /// <summary>
    /// Runs the callback, or the named method of target (private ones too). A callback or target whose
    /// MonoBehaviour has been destroyed is skipped. Returns whether something ran.
    /// </summary>
    public bool Execute()
    {
        if (mCallback != null)
        {
            UnityEngine.Object owner = mCallback.Target as UnityEngine.Object;
            if (mCallback.Target is UnityEngine.Object && owner == null) return false;
            mCallback();
            return true;
        }
        if (target == null || string.IsNullOrEmpty(methodName)) return false;
        MethodInfo method = FindMethod(target.GetType(), methodName);
        if (method == null)
        {
            Debug.LogError("EventDelegate: no method " + methodName + " on " + target.GetType().Name);
            return false;
        }
        try
        {
            method.Invoke(target, null);
        }
        catch (TargetInvocationException e)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
        return true;
    }

    static MethodInfo FindMethod(Type type, string name)
    {
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        for (Type t = type; t != null; t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(name, flags, null, Type.EmptyTypes, null);
            if (m != null) return m;
        }
        return null;
    }

    /// <summary>Runs every entry of the list in order; an entry that throws is logged and the rest still run.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
        {
            if (del == null) continue;
            try
            {
                del.Execute();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }

    /// <summary>Adds the callback to the list unless it is already there; returns its entry.</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        foreach (EventDelegate del in list)
            if (del != null && del.mCallback != null && del.mCallback.Equals(callback)) return del;
        EventDelegate added = new EventDelegate { mCallback = callback };
        list.Add(added);
        return added;
    }

    /// <summary>Removes the entries holding this callback; returns whether any was removed.</summary>
    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        return list.RemoveAll(del => del != null && del.mCallback != null && del.mCallback.Equals(callback)) > 0;
    }
}
