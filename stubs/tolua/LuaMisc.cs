// Stands in for tolua's small types: LuaException, LuaByteBuffer and its attribute,
// MonoPInvokeCallbackAttribute, Lua_Debug (named by LuaTypes.cs) and Debugger (logs to UnityEngine.Debug).
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }

    /// <summary>Bytes that reach Lua as a Lua string.</summary>
    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buf)
        {
            buffer = buf;
        }
    }

    /// <summary>Marks a byte[] member that Lua sees as a string.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class LuaByteBufferAttribute : Attribute { }

    /// <summary>Marks a C# function called from Lua; nothing reads it here.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public struct Lua_Debug { }

    public static class Debugger
    {
        public static void Log(string msg)
        {
            UnityEngine.Debug.Log(msg);
        }
    }
}
