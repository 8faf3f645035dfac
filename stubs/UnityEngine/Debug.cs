// Stand-in for Unity's Debug and LogType: prints to the console and raises Application.logMessageReceived.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Debug
    {
        struct Entry { public string Condition, Trace; public LogType Type; }

        static readonly ConcurrentQueue<Entry> fromOtherThreads = new ConcurrentQueue<Entry>();
        static Thread mainThread;

        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception)
        {
            Emit(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }

        static void Write(LogType type, object message)
        {
            Emit(type, message == null ? "Null" : message.ToString(), new System.Diagnostics.StackTrace(2, false).ToString());
        }

        static void Emit(LogType type, string condition, string trace)
        {
            string prefix = type == LogType.Log ? "" : type + ": ";
            Console.WriteLine(prefix + condition + (type == LogType.Exception ? "\n" + trace : ""));
            // Messages from other threads wait for the next Pump and are then raised on the main
            // thread; Unity keeps them out of logMessageReceived. Before the first Pump, every
            // thread raises directly.
            if (mainThread != null && Thread.CurrentThread != mainThread)
                fromOtherThreads.Enqueue(new Entry { Condition = condition, Trace = trace, Type = type });
            else
                Application.Raise(condition, trace, type);
        }

        /// <summary>Called by the frame loop on the main thread: hands on messages logged by other threads.</summary>
        internal static void Pump()
        {
            mainThread = Thread.CurrentThread;
            Entry e;
            while (fromOtherThreads.TryDequeue(out e)) Application.Raise(e.Condition, e.Trace, e.Type);
        }
    }
}
