// Stands in for tolua's LuaDLL (the Lua C API as the Wrap files call it), on KeraLua's Lua 5.4.
// Nothing here calls lua_error: the check functions throw LuaException, and luaL_throw/toluaL_exception
// push an error marker and message that the Lua-side wrapper of every callback raises with error().
using System;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return LuaState.LuaOf(L).GetTop();
        }

        public static void lua_pushnil(IntPtr L)
        {
            LuaState.LuaOf(L).PushNil();
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            LuaState.LuaOf(L).PushInteger(n);
        }

        /// <summary>Whole numbers go in as Lua integers, so they print as in Lua 5.1 ("3", not "3.0").</summary>
        public static void lua_pushnumber(IntPtr L, double n)
        {
            Lua l = LuaState.LuaOf(L);
            if (n == Math.Floor(n) && Math.Abs(n) < 9007199254740992.0) l.PushInteger((long)n);
            else l.PushNumber(n);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            Lua l = LuaState.LuaOf(L);
            if (s == null) l.PushNil(); else l.PushString(s);
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            LuaState.LuaOf(L).PushBoolean(b);
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return LuaState.LuaOf(L).ToNumber(idx);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return LuaState.LuaOf(L).ToBoolean(idx);
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            double? d = LuaState.LuaOf(L).ToNumberX(idx);
            if (d == null) throw ToLua.ArgError(L, idx, "number");
            return d.Value;
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua l = LuaState.LuaOf(L);
            if (l.Type(idx) != LuaType.Boolean) throw ToLua.ArgError(L, idx, "boolean");
            return l.ToBoolean(idx);
        }

        /// <summary>Raises msg as a Lua error once the callback returns this value.</summary>
        public static int luaL_throw(IntPtr L, string msg)
        {
            Lua l = LuaState.LuaOf(L);
            l.RawGetInteger(LuaRegistry.Index, LuaState.Get(L).markerRef);
            l.PushString(msg);
            return 2;
        }

        /// <summary>Raises e (or msg instead of its message) as a Lua error once the callback returns this value.</summary>
        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            if (msg == null)
            {
                while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                msg = e.Message;
            }
            return luaL_throw(L, msg);
        }
    }
}
