// Stands in for tolua's LuaBaseRef, LuaFunction, LuaTable and LuaDictTable: C# handles on Lua values
// held in the registry until Dispose.
using System;
using System.Collections;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected int reference;
        protected LuaState luaState;
        readonly IntPtr address;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
            Lua l = state.lua;
            l.RawGetInteger(LuaRegistry.Index, reference);
            address = l.ToPointer(-1);
            l.Pop(1);
        }

        internal void Push(Lua l)
        {
            l.RawGetInteger(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (reference > 0 && luaState.lua != null) luaState.lua.Unref(LuaRegistry.Index, reference);
            reference = 0;
        }

        // Two handles on the same Lua function or table are equal (RemoveUpdataFun finds what AddUpdataFun added).
        public override bool Equals(object o)
        {
            LuaBaseRef r = o as LuaBaseRef;
            return r != null && r.luaState == luaState && r.address == address;
        }

        public override int GetHashCode()
        {
            return address.GetHashCode();
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        public LuaFunction(int reference, LuaState state) : base(reference, state) { }

        /// <summary>Calls the function; its results come back as C# values (numbers as double).</summary>
        public object[] Call(params object[] args)
        {
            if (reference == 0) throw new LuaException("the LuaFunction has been disposed");
            Lua l = luaState.lua;
            int top = l.GetTop();
            luaState.PushTraceback();
            Push(l);
            int n = args == null ? 0 : args.Length;
            for (int i = 0; i < n; i++) ToLua.Push(luaState.L, args[i]);
            return luaState.Call(n, top);
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }

        public LuaDictTable ToDictTable()
        {
            return new LuaDictTable(this);
        }

        internal Hashtable ToHashtable()
        {
            Hashtable h = new Hashtable();
            Lua l = luaState.lua;
            int top = l.GetTop();
            Push(l);
            l.PushNil();
            while (l.Next(top + 1))
            {
                object key = ToLua.ToVarObject(luaState.L, -2);
                if (key != null) h[key] = ToLua.ToVarObject(luaState.L, -1);
                l.Pop(1);
            }
            l.SetTop(top);
            return h;
        }
    }

    public class LuaDictTable
    {
        readonly LuaTable table;

        public LuaDictTable(LuaTable table)
        {
            this.table = table;
        }

        /// <summary>The table's pairs as C#: strings, numbers as double, booleans, tables, userdata objects.</summary>
        public Hashtable ToHashtable()
        {
            return table.ToHashtable();
        }
    }
}
