// Stands in for tolua's LuaState: one Lua 5.4 state (KeraLua), the C# object table that userdata point
// into, the class tables the Wrap files build, and running chunks loaded through LuaFileUtils.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // C# functions handed to Lua must stay reachable; one thunk per LuaCSFunction.
        static readonly Dictionary<LuaCSFunction, KeraLua.LuaFunction> thunks = new Dictionary<LuaCSFunction, KeraLua.LuaFunction>();
        static readonly KeraLua.LuaFunction gcFunction = Collect;
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static LuaState last;

        internal Lua lua;
        IntPtr handle;

        // Object table: a userdata holds an int handle into objs. Reference types keep one userdata per
        // object (objIndex + a weak Lua table handle -> userdata); value types get a fresh handle per push.
        readonly List<object> objs = new List<object> { null };
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> objIndex = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);

        readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();    // registered type -> class table ref
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();  // runtime type -> metatable ref
        readonly Dictionary<IntPtr, Type> metaTypes = new Dictionary<IntPtr, Type>(); // metatable address -> type
        readonly List<KeyValuePair<int, Type>> pendingBases = new List<KeyValuePair<int, Type>>();

        internal int markerRef;
        int cacheRef, helpersRef, tracebackRef, objectMeta, arrayMeta, delegateMeta;
        int curClass;

        public IntPtr L { get { return handle; } }

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            handle = lua.Handle;
            states[handle] = this;

            lua.NewTable();
            markerRef = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            cacheRef = lua.Ref(LuaRegistry.Index);

            if (lua.LoadString(Bootstrap, "=tolua") != LuaStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            lua.RawGetInteger(LuaRegistry.Index, markerRef);
            lua.PushCFunction(gcFunction);
            PushFunction(lua, DebugLog);
            PushFunction(lua, Loader);
            PushFunction(lua, ToLua.op_ToString);
            PushFunction(lua, ArrayIndex);
            PushFunction(lua, ArrayNewIndex);
            PushFunction(lua, ArrayLength);
            PushFunction(lua, DelegateCall);
            if (lua.PCall(9, 1, 0) != LuaStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            helpersRef = lua.Ref(LuaRegistry.Index);
            tracebackRef = HelperRef("traceback");
            objectMeta = MetaRef("objectmeta", typeof(object));
            arrayMeta = MetaRef("arraymeta", typeof(Array));
            delegateMeta = MetaRef("delegatemeta", typeof(Delegate));
        }

        /// <summary>The LuaState that owns a lua_State pointer (a coroutine thread included).</summary>
        public static LuaState Get(IntPtr L)
        {
            LuaState s = last;
            if (s != null && s.handle == L) return s;
            if (states.TryGetValue(L, out s)) return last = s;
            Lua l = Lua.FromIntPtr(L);
            l.RawGetInteger(LuaRegistry.Index, (long)LuaRegistryIndex.MainThread);
            IntPtr main = l.ToPointer(-1);
            l.Pop(1);
            states.TryGetValue(main, out s);
            return s;
        }

        internal static Lua LuaOf(IntPtr L)
        {
            LuaState s = last;
            if (s != null && s.handle == L) return s.lua;
            return Lua.FromIntPtr(L);
        }

        internal static void PushFunction(Lua l, LuaCSFunction f)
        {
            KeraLua.LuaFunction k;
            if (!thunks.TryGetValue(f, out k))
            {
                k = p =>
                {
                    try { return f(p); }
                    catch (Exception e) { return LuaDLL.toluaL_exception(p, e); }
                };
                thunks[f] = k;
            }
            l.PushCFunction(k);
        }

        // ---------------------------------------------------------------- running code

        public object[] DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            return Run(Encoding.UTF8.GetBytes(chunk), "@" + chunkName);
        }

        public object[] DoFile(string fileName)
        {
            byte[] bytes = LuaFileUtils.Instance.ReadFile(fileName);
            if (bytes == null) throw new LuaException("cannot open " + fileName);
            return Run(bytes, "@" + fileName);
        }

        object[] Run(byte[] bytes, string chunkName)
        {
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, tracebackRef);
            if (lua.LoadBuffer(StripBom(bytes), chunkName) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            return Finish(lua.PCall(0, -1, top + 1), top);
        }

        /// <summary>Calls the function with its arguments pushed above the traceback handler at top + 1.</summary>
        internal object[] Call(int nargs, int top)
        {
            return Finish(lua.PCall(nargs, -1, top + 1), top);
        }

        internal void PushTraceback()
        {
            lua.RawGetInteger(LuaRegistry.Index, tracebackRef);
        }

        object[] Finish(LuaStatus status, int top)
        {
            if (status != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false) ?? "error object is not a string";
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            int n = lua.GetTop() - top - 1;
            object[] results = new object[n];
            for (int i = 0; i < n; i++) results[i] = ToLua.ToVarObject(handle, top + 2 + i);
            lua.SetTop(top);
            return results;
        }

        static byte[] StripBom(byte[] b)
        {
            if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF)
            {
                byte[] rest = new byte[b.Length - 3];
                Array.Copy(b, 3, rest, 0, rest.Length);
                return rest;
            }
            return b;
        }

        /// <summary>The function at a dotted path such as "Game.ShowPanel"; null when absent.</summary>
        public LuaFunction GetFunction(string fullPath)
        {
            return PushPath(fullPath) == LuaType.Function ? new LuaFunction(lua.Ref(LuaRegistry.Index), this) : Drop<LuaFunction>();
        }

        T Drop<T>() where T : class
        {
            lua.Pop(1);
            return null;
        }

        // Leaves the value at the path on the stack (nil when some part is missing).
        LuaType PushPath(string fullPath)
        {
            int top = lua.GetTop();
            PushHelper("getpath");
            lua.PushString(fullPath);
            if (lua.PCall(1, 1, 0) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            return lua.Type(-1);
        }

        public void Dispose()
        {
            if (lua == null) return;
            lua.Close();
            states.Remove(handle);
            if (last == this) last = null;
            lua = null;
            objs.Clear();
            objIndex.Clear();
        }

        // ---------------------------------------------------------------- registration (Wrap files, binder)

        public void BeginModule(string name)
        {
            PushHelper("beginmodule");
            if (name == null) lua.PushNil(); else lua.PushString(name);
            CallHelper(1, 0);
        }

        public void EndModule()
        {
            PushHelper("endmodule");
            CallHelper(0, 0);
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            int baseRef = 0;
            PushHelper("newclass");
            lua.PushString(name ?? t.Name);
            if (baseType != null && classes.TryGetValue(baseType, out baseRef)) lua.RawGetInteger(LuaRegistry.Index, baseRef);
            else lua.PushNil();
            CallHelper(2, 1);
            metaTypes[lua.ToPointer(-1)] = t;
            curClass = lua.Ref(LuaRegistry.Index);
            classes[t] = curClass;
            metaCache.Clear();
            if (baseType != null && baseRef == 0) pendingBases.Add(new KeyValuePair<int, Type>(curClass, baseType));
            for (int i = pendingBases.Count - 1; i >= 0; i--)
            {
                if (pendingBases[i].Value != t) continue;
                PushHelper("setbase");
                lua.RawGetInteger(LuaRegistry.Index, pendingBases[i].Key);
                lua.RawGetInteger(LuaRegistry.Index, curClass);
                CallHelper(2, 0);
                pendingBases.RemoveAt(i);
            }
        }

        public void EndClass()
        {
            curClass = 0;
        }

        public void BeginStaticLibs(string name)
        {
            PushHelper("newclass");
            lua.PushString(name);
            lua.PushNil();
            CallHelper(2, 1);
            curClass = lua.Ref(LuaRegistry.Index);
        }

        public void EndStaticLibs()
        {
            curClass = 0;
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushHelper("regfunc");
            if (curClass != 0) lua.RawGetInteger(LuaRegistry.Index, curClass); else lua.PushNil();
            lua.PushString(name);
            PushFunction(lua, func);
            CallHelper(3, 0);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushHelper("regvar");
            lua.RawGetInteger(LuaRegistry.Index, curClass);
            lua.PushString(name);
            if (get != null) PushFunction(lua, get); else lua.PushNil();
            if (set != null) PushFunction(lua, set); else lua.PushNil();
            CallHelper(4, 0);
        }

        void PushHelper(string name)
        {
            lua.RawGetInteger(LuaRegistry.Index, helpersRef);
            lua.PushString(name);
            lua.RawGet(-2);
            lua.Remove(-2);
        }

        void CallHelper(int nargs, int nresults)
        {
            if (lua.PCall(nargs, nresults, 0) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.Pop(1);
                throw new LuaException(msg);
            }
        }

        int HelperRef(string name)
        {
            PushHelper(name);
            return lua.Ref(LuaRegistry.Index);
        }

        int MetaRef(string name, Type t)
        {
            PushHelper(name);
            metaTypes[lua.ToPointer(-1)] = t;
            return lua.Ref(LuaRegistry.Index);
        }

        // ---------------------------------------------------------------- object table

        int MetaFor(Type t)
        {
            int r;
            if (metaCache.TryGetValue(t, out r)) return r;
            r = 0;
            for (Type x = t; x != null && r == 0; x = x.BaseType) classes.TryGetValue(x, out r);
            if (r == 0) r = t.IsArray ? arrayMeta : typeof(Delegate).IsAssignableFrom(t) ? delegateMeta : objectMeta;
            metaCache[t] = r;
            return r;
        }

        int Alloc(object o)
        {
            if (freeSlots.Count > 0)
            {
                int h = freeSlots.Pop();
                objs[h] = o;
                return h;
            }
            objs.Add(o);
            return objs.Count - 1;
        }

        /// <summary>Pushes o as userdata: the same userdata again for a reference type still alive in Lua.</summary>
        internal void PushUserData(Lua l, object o)
        {
            bool byRef = !o.GetType().IsValueType;
            int h;
            if (byRef && objIndex.TryGetValue(o, out h))
            {
                l.RawGetInteger(LuaRegistry.Index, cacheRef);
                if (l.RawGetInteger(-1, h) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            h = Alloc(o);
            if (byRef) objIndex[o] = h;
            Marshal.WriteInt32(l.NewUserData(4), h);
            l.RawGetInteger(LuaRegistry.Index, MetaFor(o.GetType()));
            l.SetMetaTable(-2);
            if (byRef)
            {
                l.RawGetInteger(LuaRegistry.Index, cacheRef);
                l.PushCopy(-2);
                l.RawSetInteger(-2, h);
                l.Pop(1);
            }
        }

        /// <summary>The object-table handle of our userdata at idx, or 0.</summary>
        internal int HandleAt(Lua l, int idx)
        {
            if (l.Type(idx) != LuaType.UserData || !l.GetMetaTable(idx)) return 0;
            bool ours = metaTypes.ContainsKey(l.ToPointer(-1));
            l.Pop(1);
            return ours ? Marshal.ReadInt32(l.ToUserData(idx)) : 0;
        }

        internal object ObjectAt(Lua l, int idx)
        {
            int h = HandleAt(l, idx);
            return h > 0 && h < objs.Count ? objs[h] : null;
        }

        internal void SetObjectAt(Lua l, int idx, object o)
        {
            int h = HandleAt(l, idx);
            if (h > 0 && h < objs.Count) objs[h] = o;
        }

        // __gc of every userdata: frees its handle (a newer userdata may already own the object).
        static int Collect(IntPtr L)
        {
            try
            {
                LuaState s = Get(L);
                if (s == null) return 0;
                Lua l = LuaOf(L);
                int h = Marshal.ReadInt32(l.ToUserData(1));
                if (h <= 0 || h >= s.objs.Count) return 0;
                object o = s.objs[h];
                int cur;
                if (o != null && s.objIndex.TryGetValue(o, out cur) && cur == h) s.objIndex.Remove(o);
                s.objs[h] = null;
                s.freeSlots.Push(h);
            }
            catch (Exception) { }
            return 0;
        }

        // ---------------------------------------------------------------- built-in callbacks

        static int DebugLog(IntPtr L)
        {
            Debugger.Log(ToLua.CheckString(L, 1));
            return 0;
        }

        // package.searchers entry: finds a module through LuaFileUtils.Instance.ReadFile.
        static int Loader(IntPtr L)
        {
            string name = ToLua.CheckString(L, 1);
            Lua l = LuaOf(L);
            byte[] bytes = LuaFileUtils.Instance.ReadFile(name);
            if (bytes == null)
            {
                l.PushString("no file '" + name + "' in LuaFileUtils");
                return 1;
            }
            if (l.LoadBuffer(StripBom(bytes), "@" + name.Replace('.', '/') + ".lua") != LuaStatus.OK)
                return LuaDLL.luaL_throw(L, l.ToString(-1, false));
            l.PushString(name);
            return 2;
        }

        static int ArrayIndex(IntPtr L)
        {
            Array a = (Array)ToLua.ToObject(L, 1);
            Lua l = LuaOf(L);
            if (l.Type(2) == LuaType.Number)
            {
                ToLua.Push(L, a.GetValue(ArrayPos(l, a)));
                return 1;
            }
            if (l.ToString(2, false) == "Length") l.PushInteger(a.Length);
            else l.PushNil();
            return 1;
        }

        static int ArrayNewIndex(IntPtr L)
        {
            Array a = (Array)ToLua.ToObject(L, 1);
            Lua l = LuaOf(L);
            if (l.Type(2) != LuaType.Number) throw new LuaException("array index must be a number");
            a.SetValue(ToLua.ToType(L, 3, a.GetType().GetElementType()), ArrayPos(l, a));
            return 0;
        }

        static int ArrayPos(Lua l, Array a)
        {
            int i = (int)l.ToNumber(2);
            if (i < 0 || i >= a.Length) throw new LuaException("array index out of bounds: " + i + " (Length " + a.Length + ")");
            return i;
        }

        static int ArrayLength(IntPtr L)
        {
            LuaDLL.lua_pushinteger(L, ((Array)ToLua.ToObject(L, 1)).Length);
            return 1;
        }

        // __call of a pushed delegate: converts the Lua arguments to the delegate's parameter types.
        static int DelegateCall(IntPtr L)
        {
            Delegate d = (Delegate)ToLua.ToObject(L, 1);
            var invoke = d.GetType().GetMethod("Invoke");
            var ps = invoke.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = ToLua.ToType(L, i + 2, ps[i].ParameterType);
            object ret = d.DynamicInvoke(args);
            if (invoke.ReturnType == typeof(void)) return 0;
            ToLua.Push(L, ret);
            return 1;
        }

        // ---------------------------------------------------------------- Lua side
        // The class machinery lives in Lua, so every error is raised by Lua's own error(): a C# callback
        // never longjmps. A callback that fails returns (marker, message); its wrapper raises the error.
        const string Bootstrap = @"
local marker, gc, cslog, loader, tostr, arrindex, arrnewindex, arrlen, delcall = ...
local rawget, rawset, rawequal, select, error, type, tostring, setmetatable =
      rawget, rawset, rawequal, select, error, type, tostring, setmetatable
local gets, sets, bases = {}, {}, {}
local mods = { _G }
local H = {}

local function check(...)
  if rawequal((...), marker) then error((select(2, ...)), 2) end
  return ...
end
local function wrap(cf)
  return function(...) return check(cf(...)) end
end

local function index(T)
  return function(obj, k)
    local C = T
    repeat
      local v = rawget(C, k)
      if v ~= nil then return v end
      local g = gets[C]
      g = g and g[k]
      if g then return g(obj) end
      C = bases[C]
    until C == nil
    return nil
  end
end

local function newindex(T)
  return function(obj, k, v)
    local C = T
    repeat
      local s = sets[C]
      s = s and s[k]
      if s then return s(obj, v) end
      if s == false then error(""field or property '"" .. tostring(k) .. ""' is read-only"", 2) end
      C = bases[C]
    until C == nil
    error(""field or property '"" .. tostring(k) .. ""' does not exist"", 2)
  end
end

function H.newclass(name, base)
  local T = {}
  gets[T], sets[T], bases[T] = {}, {}, base
  T.__index = index(T)
  T.__newindex = newindex(T)
  T.__gc = gc
  setmetatable(T, { __index = T.__index, __newindex = T.__newindex })
  if name then rawset(mods[#mods], name, T) end
  return T
end
function H.setbase(T, B) bases[T] = B end
function H.regfunc(T, name, cf) rawset(T or mods[#mods], name, wrap(cf)) end
function H.regvar(T, name, g, s)
  gets[T][name] = g and wrap(g)
  sets[T][name] = s and wrap(s) or false
end
function H.beginmodule(name)
  local cur = mods[#mods]
  local t = cur
  if name then
    t = rawget(cur, name)
    if t == nil then t = {}; rawset(cur, name, t) end
  end
  mods[#mods + 1] = t
end
function H.endmodule() if #mods > 1 then mods[#mods] = nil end end
function H.getpath(path)
  local v = _G
  for part in string.gmatch(path, '[^%.]+') do
    local tv = type(v)
    if tv ~= 'table' and tv ~= 'userdata' then return nil end
    v = v[part]
  end
  return v
end
function H.traceback(msg) return debug.traceback(tostring(msg), 2) end

local function meta(fields)
  local T = H.newclass(nil, nil)
  rawset(T, '__tostring', wrap(tostr))
  for k, f in pairs(fields) do rawset(T, k, wrap(f)) end
  return T
end
H.objectmeta = meta({})
H.arraymeta = meta({ __index = arrindex, __newindex = arrnewindex, __len = arrlen })
H.delegatemeta = meta({ __call = delcall })

local log = wrap(cslog)
print = function(...)
  local t = {}
  for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
  return log(table.concat(t, '\t'))
end
package.searchers = { package.searchers[1], wrap(loader) }
return H
";
    }
}
