// Stand-in for Unity's AndroidJavaObject/AndroidJavaClass (no Android here): every call is logged and answers
// nothing (default values; a Java object asked for is another such stand-in, so a chain of calls is logged whole).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string javaName;

        internal AndroidJavaObject(string name, bool quiet) { javaName = name; }

        public void Call(string methodName, params object[] args) { Log("Call", methodName, args); }

        public T GetStatic<T>(string fieldName) { Log("GetStatic", fieldName, null); return Answer<T>(fieldName); }

        public void Dispose() { }

        void Log(string kind, string member, object[] args)
        {
            Debug.Log("Android (none here): " + javaName + "." + kind + " " + member + Args(args));
        }

        static string Args(object[] args)
        {
            return args == null || args.Length == 0 ? "" : "(" + string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a.ToString())) + ")";
        }

        T Answer<T>(string member)
        {
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(javaName + "." + member, true);
            if (typeof(T) == typeof(AndroidJavaClass)) return (T)(object)new AndroidJavaClass(javaName + "." + member, true);
            return default(T);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true)
        {
            Debug.Log("Android (none here): class " + className);
        }

        internal AndroidJavaClass(string name, bool quiet) : base(name, quiet) { }
    }
}
