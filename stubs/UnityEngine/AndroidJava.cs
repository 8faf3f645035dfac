// Stand-in for Unity's AndroidJavaObject/AndroidJavaClass (no Android here): every call is logged and answers
// nothing (default values; a Java object asked for is another such stand-in, so a chain of calls is logged whole).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string javaName;

        public AndroidJavaObject(string className, params object[] args)
        {
            javaName = className;
            Debug.Log("Android (none here): new " + className + Args(args));
        }

        internal AndroidJavaObject(string name, bool quiet) { javaName = name; }

        public void Call(string methodName, params object[] args) { Log("Call", methodName, args); }

        public T Call<T>(string methodName, params object[] args) { Log("Call", methodName, args); return Answer<T>(methodName); }

        public void CallStatic(string methodName, params object[] args) { Log("CallStatic", methodName, args); }

        public T CallStatic<T>(string methodName, params object[] args) { Log("CallStatic", methodName, args); return Answer<T>(methodName); }

        public T Get<T>(string fieldName) { Log("Get", fieldName, null); return Answer<T>(fieldName); }

        public T GetStatic<T>(string fieldName) { Log("GetStatic", fieldName, null); return Answer<T>(fieldName); }

        public void Set<T>(string fieldName, T val) { Log("Set", fieldName, new object[] { val }); }

        public void SetStatic<T>(string fieldName, T val) { Log("SetStatic", fieldName, new object[] { val }); }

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
