/*
 * Lua interop types: LuaCSFunction takes a Lua state pointer and returns an int, LuaThreadStatus
 * codes run from 1 to 5, and ToLuaFlags are distinct bits that can be OR-ed together.
 */
using System;

namespace LuaInterface
{
    public enum EventOp
    {
        None = 0,
        Add = 1,
        Sub = 2,
    }

    public delegate int LuaCSFunction(IntPtr luaState);

    public delegate void LuaHook(IntPtr L, ref Lua_Debug ar);

    public enum LuaThreadStatus
    {
        LUA_YIELD = 1,
        LUA_ERRRUN = 2,
        LUA_ERRSYNTAX = 3,
        LUA_ERRMEM = 4,
        LUA_ERRERR = 5,
    }

    public static class ToLuaFlags
    {
        public const int INDEX_ERROR = 1;
        public const int USE_INT64 = 2;
    }
}
