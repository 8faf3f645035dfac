// Stands in for tolua's ToLua and TypeChecker: moving C# values onto and off the Lua stack for the Wrap
// callbacks. A failed check throws LuaException; the callback's catch turns it into a Lua error.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class ToLua
    {
        // ---------------------------------------------------------------- reading

        /// <summary>The C# object of a userdata (null for nil, other Lua values and destroyed Unity objects).</summary>
        public static object ToObject(IntPtr L, int stackPos)
        {
            object o = LuaState.Get(L).ObjectAt(LuaState.LuaOf(L), stackPos);
            UnityEngine.Object uo = o as UnityEngine.Object;
            if (!ReferenceEquals(uo, null) && uo == null) return null;
            return o;
        }

        /// <summary>Any Lua value as C#: numbers as double, tables as LuaTable, functions as LuaFunction.</summary>
        internal static object ToVarObject(IntPtr L, int stackPos)
        {
            Lua l = LuaState.LuaOf(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Boolean: return l.ToBoolean(stackPos);
                case LuaType.Number: return l.ToNumber(stackPos);
                case LuaType.String: return l.ToString(stackPos, false);
                case LuaType.Table: return new LuaTable(RefAt(l, stackPos), LuaState.Get(L));
                case LuaType.Function: return new LuaFunction(RefAt(l, stackPos), LuaState.Get(L));
                case LuaType.UserData: return ToObject(L, stackPos);
                default: return null;
            }
        }

        static int RefAt(Lua l, int stackPos)
        {
            l.PushCopy(stackPos);
            return l.Ref(LuaRegistry.Index);
        }

        /// <summary>Writes a changed struct back into the userdata at stackPos.</summary>
        public static void SetBack(IntPtr L, int stackPos, object o)
        {
            LuaState.Get(L).SetObjectAt(LuaState.LuaOf(L), stackPos, o);
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            Lua l = LuaState.LuaOf(L);
            LuaType t = l.Type(stackPos);
            return t == LuaType.String || t == LuaType.Number ? l.ToString(stackPos, false) : null;
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua l = LuaState.LuaOf(L);
            LuaType t = l.Type(stackPos);
            if (t == LuaType.String || t == LuaType.Number) return l.ToString(stackPos, false);
            if (t == LuaType.Nil || t == LuaType.None) return null;
            throw ArgError(L, stackPos, "string");
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n == count) return;
            // Level 1 is the Lua wrapper of this callback; its name is the one the script called.
            Lua l = LuaState.LuaOf(L);
            LuaDebug ar = new LuaDebug();
            string name = l.GetStack(1, ref ar) != 0 && l.GetInfo("n", ref ar) ? ar.Name : null;
            throw new LuaException("no overload for method '" + (name ?? "?") + "' takes '" + n + "' arguments");
        }

        /// <summary>The object at stackPos, which must be of type t (nil is an error).</summary>
        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            object o = ToObject(L, stackPos);
            if (o == null || !type.IsInstanceOfType(o)) throw ArgError(L, stackPos, type.FullName);
            return o;
        }

        /// <summary>Like CheckObject, but nil (or a destroyed object) gives null.</summary>
        public static object CheckUnityObject(IntPtr L, int stackPos, Type type)
        {
            Lua l = LuaState.LuaOf(L);
            if (l.Type(stackPos) <= LuaType.Nil) return null;
            object o = ToObject(L, stackPos);
            if (o == null && l.Type(stackPos) == LuaType.UserData && LuaState.Get(L).HandleAt(l, stackPos) > 0) return null;
            if (o == null || !type.IsInstanceOfType(o)) throw ArgError(L, stackPos, type.FullName);
            return o;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = LuaState.LuaOf(L);
            LuaType t = l.Type(stackPos);
            if (t <= LuaType.Nil) return null;
            if (t != LuaType.Function) throw ArgError(L, stackPos, "function");
            return new LuaFunction(RefAt(l, stackPos), LuaState.Get(L));
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = LuaState.LuaOf(L);
            return l.Type(stackPos) == LuaType.Function ? new LuaFunction(RefAt(l, stackPos), LuaState.Get(L)) : null;
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            Lua l = LuaState.LuaOf(L);
            LuaType t = l.Type(stackPos);
            if (t <= LuaType.Nil) return null;
            if (t != LuaType.Table) throw ArgError(L, stackPos, "table");
            return new LuaTable(RefAt(l, stackPos), LuaState.Get(L));
        }

        /// <summary>A Lua string as bytes (a pushed byte[] or LuaByteBuffer is accepted too).</summary>
        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            Lua l = LuaState.LuaOf(L);
            LuaType t = l.Type(stackPos);
            if (t <= LuaType.Nil) return null;
            if (t == LuaType.String) return l.ToBuffer(stackPos, false);
            object o = ToObject(L, stackPos);
            if (o is byte[]) return (byte[])o;
            if (o is LuaByteBuffer) return ((LuaByteBuffer)o).buffer;
            throw ArgError(L, stackPos, "string");
        }

        /// <summary>A Lua table of objects (1-based) or a pushed array.</summary>
        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos)
        {
            return (T[])CheckArray(L, stackPos, typeof(T));
        }

        /// <summary>A Lua table of numbers (1-based) or a pushed array.</summary>
        public static T[] CheckNumberArray<T>(IntPtr L, int stackPos)
        {
            return (T[])CheckArray(L, stackPos, typeof(T));
        }

        static Array CheckArray(IntPtr L, int stackPos, Type elementType)
        {
            Lua l = LuaState.LuaOf(L);
            LuaType t = l.Type(stackPos);
            if (t <= LuaType.Nil) return null;
            if (t == LuaType.Table)
            {
                int tbl = l.AbsIndex(stackPos);
                int n = (int)l.RawLen(tbl);
                Array a = Array.CreateInstance(elementType, n);
                for (int i = 0; i < n; i++)
                {
                    l.RawGetInteger(tbl, i + 1);
                    try { a.SetValue(ToType(L, l.GetTop(), elementType), i); }
                    finally { l.Pop(1); }
                }
                return a;
            }
            Array src = ToObject(L, stackPos) as Array;
            if (src == null || src.Rank != 1) throw ArgError(L, stackPos, elementType.Name + "[]");
            if (src.GetType().GetElementType() == elementType) return src;
            Array copy = Array.CreateInstance(elementType, src.Length);
            for (int i = 0; i < src.Length; i++) copy.SetValue(ChangeType(src.GetValue(i), elementType), i);
            return copy;
        }

        /// <summary>The value at stackPos converted to type t (for array elements and delegate arguments).</summary>
        internal static object ToType(IntPtr L, int stackPos, Type t)
        {
            Lua l = LuaState.LuaOf(L);
            LuaType lt = l.Type(stackPos);
            if (lt <= LuaType.Nil) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(object)) return ToVarObject(L, stackPos);
            if (t == typeof(string)) return CheckString(L, stackPos);
            if (t == typeof(bool)) return LuaDLL.luaL_checkboolean(L, stackPos);
            if (t == typeof(long) && l.IsInteger(stackPos)) return l.ToInteger(stackPos);
            if (TypeChecker.IsNumber(t)) return ChangeType(LuaDLL.luaL_checknumber(L, stackPos), t);
            if (t == typeof(LuaFunction)) return CheckLuaFunction(L, stackPos);
            if (t == typeof(LuaTable)) return CheckLuaTable(L, stackPos);
            if (t == typeof(byte[]) && lt == LuaType.String) return CheckByteBuffer(L, stackPos);
            if (t.IsArray && lt == LuaType.Table) return CheckArray(L, stackPos, t.GetElementType());
            object o = ToObject(L, stackPos);
            if (o == null || !t.IsInstanceOfType(o)) throw ArgError(L, stackPos, t.FullName);
            return o;
        }

        static object ChangeType(object v, Type t)
        {
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(v));
            if (v is double && t != typeof(float) && t != typeof(double) && t != typeof(decimal)) v = Math.Truncate((double)v);
            return Convert.ChangeType(v, t);
        }

        internal static LuaException ArgError(IntPtr L, int stackPos, string expected)
        {
            Lua l = LuaState.LuaOf(L);
            object o = l.Type(stackPos) == LuaType.UserData ? ToObject(L, stackPos) : null;
            string got = o != null ? o.GetType().FullName : l.TypeName(l.Type(stackPos));
            return new LuaException("bad argument #" + stackPos + " (" + expected + " expected, got " + got + ")");
        }

        // ---------------------------------------------------------------- pushing

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }

        /// <summary>A struct: a boxed copy of its own (SetBack writes changes into it).</summary>
        public static void PushValue(IntPtr L, ValueType v)
        {
            if (v == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushUserData(LuaState.LuaOf(L), v);
        }

        public static void PushObject(IntPtr L, object o)
        {
            if (o == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushUserData(LuaState.LuaOf(L), o);
        }

        /// <summary>Arrays are userdata indexed from 0 with a Length field, like in C#.</summary>
        public static void Push(IntPtr L, Array array)
        {
            PushObject(L, array);
        }

        /// <summary>A destroyed (or null) Unity object is pushed as nil.</summary>
        public static void Push(IntPtr L, UnityEngine.Object obj)
        {
            if (obj == null) LuaDLL.lua_pushnil(L);
            else PushObject(L, obj);
        }

        public static void Push(IntPtr L, Type t)
        {
            PushObject(L, t);
        }

        /// <summary>A delegate is a userdata that Lua can call.</summary>
        public static void Push(IntPtr L, Delegate d)
        {
            PushObject(L, d);
        }

        /// <summary>Any C# value: primitives become Lua values, the rest userdata.</summary>
        public static void Push(IntPtr L, object o)
        {
            Lua l = LuaState.LuaOf(L);
            switch (o)
            {
                case null: l.PushNil(); break;
                case string s: l.PushString(s); break;
                case bool b: l.PushBoolean(b); break;
                case int i: l.PushInteger(i); break;
                // A long becomes a plain Lua 5.4 integer here, so all 64 bits survive in Lua.
                // tolua runs on LuaJIT, where numbers are doubles, so it pushes a long as its own
                // int64 value instead.
                case long n: l.PushInteger(n); break;
                case short n: l.PushInteger(n); break;
                case byte n: l.PushInteger(n); break;
                case sbyte n: l.PushInteger(n); break;
                case ushort n: l.PushInteger(n); break;
                case uint n: l.PushInteger(n); break;
                case char c: l.PushInteger(c); break;
                case float f: LuaDLL.lua_pushnumber(L, f); break;
                case double d: LuaDLL.lua_pushnumber(L, d); break;
                case decimal m: LuaDLL.lua_pushnumber(L, (double)m); break;
                case Enum e: l.PushInteger(Convert.ToInt64(e)); break;
                case LuaBaseRef r: r.Push(l); break;
                case LuaByteBuffer bb: l.PushBuffer(bb.buffer); break;
                case UnityEngine.Object uo: Push(L, uo); break;
                // Every other value becomes userdata over the object table, including structs such
                // as Vector3. tolua instead pushes Unity's common math structs, such as Vector3,
                // Quaternion and Color, as Lua tables of its own Lua-side classes.
                default: PushObject(L, o); break;
            }
        }
    }

    public static class TypeChecker
    {
        /// <summary>Whether the values from stackPos begin on match the types (used to pick an overload).</summary>
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
                if (!CheckType(L, begin + i, types[i])) return false;
            return true;
        }

        static bool CheckType(IntPtr L, int stackPos, Type t)
        {
            Lua l = LuaState.LuaOf(L);
            LuaType lt = l.Type(stackPos);
            if (t == typeof(object)) return lt != LuaType.None;
            if (lt <= LuaType.Nil) return !t.IsValueType;
            if (IsNumber(t)) return lt == LuaType.Number;
            if (t == typeof(bool)) return lt == LuaType.Boolean;
            if (t == typeof(string)) return lt == LuaType.String;
            if (t == typeof(LuaFunction)) return lt == LuaType.Function;
            if (t == typeof(LuaTable)) return lt == LuaType.Table;
            if (lt != LuaType.UserData) return false;
            object o = ToLua.ToObject(L, stackPos);
            return o == null || t.IsInstanceOfType(o);
        }

        internal static bool IsNumber(Type t)
        {
            return t.IsEnum || t == typeof(decimal) ||
                (t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr));
        }
    }
}
