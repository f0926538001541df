// Stand-in for uLua's LuaScriptMgr (global namespace, as the wraps and game code use it): a real
// Lua 5.4 state through KeraLua, registration of the wraps' classes, and the push/get/check calls
// the wraps make on the raw state pointer. Not uLua.
//
// How it holds together:
// - Objects reach Lua as userdata holding a slot in this manager's object table; the same object
//   (same reference; for value types an equal value) maps to one slot and, while alive, one
//   userdata. __gc frees the slot.
// - Each registered class has one metatable, shared by its instances and set on its global table;
//   methods sit in it, field getters/setters in side tables, and lookups fall through to the base
//   class. That machinery is a small Lua chunk (Boot below).
// - Every C# function handed to Lua goes through a trampoline that catches any exception
//   (luaL_error throws one) and returns an error marker plus message; a Lua wrapper then calls
//   error(). No longjmp ever crosses managed frames. A C# function called from a coroutine runs on
//   the main thread's stack, so the L the wraps see (and may keep) is always the main state.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;
using LuaInterface;
using LuaFunction = LuaInterface.LuaFunction;

public partial class LuaScriptMgr : IDisposable
{
    const string Boot = @"
local ERR, gc, tostr, superof = ...
local rawget, rawset, error, select, type, tostring, pairs, setmetatable, getmetatable =
      rawget, rawset, error, select, type, tostring, pairs, setmetatable, getmetatable
local GET, SET, BASE, TYPE = {}, {}, {}, {}
local classes = {}

local function chk(...)
  if ... == ERR then error((select(2, ...)), 2) end
  return ...
end
local function wrap(f) return function(...) return chk(f(...)) end end
superof = wrap(superof)

local function super(mt)
  local b = rawget(mt, BASE)
  if b == nil then b = superof(rawget(mt, TYPE)) rawset(mt, BASE, b) end
  return b
end

local function index(self, key)
  local mt = getmetatable(self)
  repeat
    local v = rawget(mt, key)
    if v ~= nil then return v end
    v = rawget(mt, GET)[key]
    if v ~= nil then return v(self, key) end
    mt = super(mt)
  until mt == nil
  return nil
end

local function newindex(self, key, value)
  local mt = getmetatable(self)
  repeat
    local s = rawget(mt, SET)[key]
    if s ~= nil then return s(self, key, value) end
    if rawget(mt, GET)[key] ~= nil then error(""field '"" .. tostring(key) .. ""' is read-only"", 2) end
    mt = super(mt)
  until mt == nil
  if type(self) ~= ""table"" then error(""field '"" .. tostring(key) .. ""' does not exist"", 2) end
  rawset(self, key, value)
end

local function class(id)
  local mt = classes[id]
  if mt == nil then
    mt = { [GET] = {}, [SET] = {}, [TYPE] = id, [ERR] = true, __index = index, __newindex = newindex,
           __gc = gc, __tostring = wrap(tostr) }
    classes[id] = mt
  end
  return mt
end

local function register(name, id, methods, getters, setters)
  local mt = class(id)
  for k, f in pairs(methods) do rawset(mt, k, wrap(f)) end
  local g, s = rawget(mt, GET), rawget(mt, SET)
  for k, f in pairs(getters) do g[k] = wrap(f) end
  for k, f in pairs(setters) do s[k] = wrap(f) end
  for _, m in pairs(classes) do rawset(m, BASE, nil) end
  local t, last = _G, nil
  for part in name:gmatch(""[^%.]+"") do
    if last ~= nil then
      local n = rawget(t, last)
      if type(n) ~= ""table"" then n = {} rawset(t, last, n) end
      t = n
    end
    last = part
  end
  local cls = rawget(t, last)
  if type(cls) ~= ""table"" then cls = {} rawset(t, last, cls) end
  setmetatable(cls, mt)
  return mt
end

return class, register, setmetatable({}, { __mode = ""v"" })
";

    /// <summary>First value a trampoline returns when the C# function failed; the message follows.</summary>
    static readonly IntPtr ErrorMarker = Marshal.AllocHGlobal(1);
    static readonly KeraLua.LuaFunction GcFunction = Collect;
    static readonly Dictionary<IntPtr, LuaScriptMgr> states = new Dictionary<IntPtr, LuaScriptMgr>();
    static LuaScriptMgr lastUsed;

    /// <summary>The manager created last.</summary>
    public static LuaScriptMgr Instance { get; private set; }

    /// <summary>The raw state (main thread) the wraps and LuaBinder.Bind take; Zero once destroyed.</summary>
    public IntPtr L { get; private set; }

    internal readonly Lua lua;
    readonly int classRef, registerRef, cacheRef;
    readonly Dictionary<LuaCSFunction, Trampoline> trampolines = new Dictionary<LuaCSFunction, Trampoline>();
    readonly ConcurrentQueue<int> unrefs = new ConcurrentQueue<int>();

    // Object table: slot -> object, with a stamp per slot so a stale userdata never frees a reused slot.
    readonly List<object> objects = new List<object>();
    readonly List<int> stamps = new List<int>();
    readonly Stack<int> freeSlots = new Stack<int>();
    readonly Dictionary<object, int> slotOf = new Dictionary<object, int>(new SameObject());
    int nextStamp;

    // Registered classes: type ids as Lua sees them, metatable refs, declared base types, lib names.
    readonly Dictionary<Type, int> typeIds = new Dictionary<Type, int>();
    readonly List<Type> types = new List<Type>();
    readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();
    readonly Dictionary<Type, Type> baseTypes = new Dictionary<Type, Type>();
    readonly Dictionary<Type, int> resolvedMeta = new Dictionary<Type, int>();
    readonly Dictionary<string, Type> libTypes = new Dictionary<string, Type>();

    public LuaScriptMgr()
    {
        lua = new Lua(true);
        lua.Encoding = System.Text.Encoding.UTF8;
        L = lua.Handle;
        states[L] = this;
        Instance = this;

        if (lua.LoadString(Boot, "=LuaInterface") != LuaStatus.OK) throw new LuaScriptException(lua.ToString(-1, false));
        lua.PushLightUserData(ErrorMarker);
        lua.PushCFunction(GcFunction);
        lua.PushCFunction(Native(ToStringFunction));
        lua.PushCFunction(Native(SuperFunction));
        if (lua.PCall(4, 3, 0) != LuaStatus.OK) throw new LuaScriptException(lua.ToString(-1, false));
        cacheRef = lua.Ref(LuaRegistry.Index);
        registerRef = lua.Ref(LuaRegistry.Index);
        classRef = lua.Ref(LuaRegistry.Index);

        // object's metatable exists from the start, so every userdata has one.
        lua.RawGetInteger(LuaRegistry.Index, classRef);
        lua.PushInteger(TypeId(typeof(object)));
        lua.PCall(1, 1, 0);
        metaRefs[typeof(object)] = lua.Ref(LuaRegistry.Index);
    }

    /// <summary>Runs a Lua file from disk (named @fileName in messages); returns its results (an empty
    /// array when none). Errors throw LuaScriptException.</summary>
    public object[] DoFile(string fileName)
    {
        return Run(lua.LoadBuffer(File.ReadAllBytes(fileName), "@" + fileName));
    }

    object[] Run(LuaStatus loaded)
    {
        DrainUnrefs();
        int top = lua.GetTop() - 1;
        if (loaded != LuaStatus.OK || lua.PCall(0, -1, 0) != LuaStatus.OK)
        {
            string message = lua.ToString(-1, false);
            lua.SetTop(top);
            throw new LuaScriptException(message);
        }
        object[] results = GetResults(top);
        lua.SetTop(top);
        return results;
    }

    /// <summary>The function at a global path such as "Game.OnInit" (raw lookups), or null.</summary>
    public LuaFunction GetLuaFunction(string name)
    {
        int top = lua.GetTop();
        lua.PushGlobalTable();
        foreach (string part in name.Split('.'))
        {
            if (lua.Type(-1) != LuaType.Table) break;
            lua.PushString(part);
            lua.RawGet(-2);
            lua.Remove(-2);
        }
        LuaFunction func = lua.Type(-1) == LuaType.Function ? (LuaFunction)NewRef(lua, -1, false) : null;
        lua.SetTop(top);
        return func;
    }

    /// <summary>Calls tableName.funcName(args) (no self); null when there is no such function.</summary>
    public object[] CallTableFunc(string tableName, string funcName, params object[] args)
    {
        LuaFunction func = GetLuaFunction(tableName + "." + funcName);
        if (func == null) return null;
        try
        {
            return func.Call(args);
        }
        finally
        {
            func.Dispose();
        }
    }

    /// <summary>Closes the state (running every pending __gc).</summary>
    public void Destroy()
    {
        if (L == IntPtr.Zero) return;
        lua.Close();
        states.Remove(L);
        L = IntPtr.Zero;
        if (lastUsed == this) lastUsed = null;
        if (Instance == this) Instance = null;
    }

    public void Dispose() => Destroy();

    // ---- registration ----

    /// <summary>
    /// Makes the class reachable as the global (dotted names become nested tables) libName, with its
    /// methods and field accessors; lookups that miss fall through to baseType's class.
    /// </summary>
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        LuaScriptMgr mgr = Get(L);
        Lua lua = mgr.lua;
        int top = lua.GetTop();
        lua.RawGetInteger(LuaRegistry.Index, mgr.registerRef);
        lua.PushString(libName);
        lua.PushInteger(mgr.TypeId(t));
        lua.NewTable();
        foreach (LuaMethod m in regs ?? new LuaMethod[0]) mgr.SetFunction(m.name, m.func);
        lua.NewTable();
        foreach (LuaField f in fields ?? new LuaField[0]) mgr.SetFunction(f.name, f.getter);
        lua.NewTable();
        foreach (LuaField f in fields ?? new LuaField[0]) mgr.SetFunction(f.name, f.setter);
        if (lua.PCall(5, 1, 0) != LuaStatus.OK)
        {
            string message = lua.ToString(-1, false);
            lua.SetTop(top);
            throw new LuaScriptException(message);
        }
        if (mgr.metaRefs.ContainsKey(t)) lua.Pop(1);
        else mgr.metaRefs[t] = lua.Ref(LuaRegistry.Index);
        if (baseType != null) mgr.baseTypes[t] = baseType;
        mgr.libTypes[libName] = t;
        mgr.resolvedMeta.Clear();
    }

    void SetFunction(string name, LuaCSFunction func)
    {
        if (func == null) return;
        lua.PushString(name);
        lua.PushCFunction(Native(func));
        lua.RawSet(-3);
    }

    int TypeId(Type t)
    {
        int id;
        if (!typeIds.TryGetValue(t, out id))
        {
            id = types.Count;
            types.Add(t);
            typeIds[t] = id;
        }
        return id;
    }

    /// <summary>Pushes the metatable of the registered class nearest above id's declared base (or nothing).</summary>
    int Super(IntPtr L)
    {
        Lua lua = Lua.FromIntPtr(L);
        Type t = types[(int)lua.ToInteger(1)];
        Type b;
        if (!baseTypes.TryGetValue(t, out b)) b = t.BaseType;
        for (; b != null; b = b.BaseType)
        {
            int mt;
            if (metaRefs.TryGetValue(b, out mt))
            {
                lua.RawGetInteger(LuaRegistry.Index, mt);
                return 1;
            }
        }
        if (t == typeof(object)) return 0;
        lua.RawGetInteger(LuaRegistry.Index, metaRefs[typeof(object)]);
        return 1;
    }

    static int SuperFunction(IntPtr L) => Get(L).Super(L);

    static int ToStringFunction(IntPtr L)
    {
        object o = GetLuaObject(L, 1);
        Lua.FromIntPtr(L).PushString(o == null ? "nil" : o.ToString());
        return 1;
    }

    /// <summary>The metatable ref for an object's runtime type: nearest registered class, then interface, then object.</summary>
    int MetaRef(Type type)
    {
        int mt;
        if (resolvedMeta.TryGetValue(type, out mt)) return mt;
        mt = -1;
        for (Type t = type; t != null && t != typeof(object) && mt < 0; t = t.BaseType)
            if (!metaRefs.TryGetValue(t, out mt)) mt = -1;
        foreach (Type i in type.GetInterfaces())
            if (mt < 0 && !metaRefs.TryGetValue(i, out mt)) mt = -1;
        if (mt < 0) mt = metaRefs[typeof(object)];
        resolvedMeta[type] = mt;
        return mt;
    }

    // ---- trampolines ----

    sealed class Trampoline
    {
        readonly LuaScriptMgr mgr;
        readonly LuaCSFunction func;
        internal readonly KeraLua.LuaFunction native;

        internal Trampoline(LuaScriptMgr mgr, LuaCSFunction func)
        {
            this.mgr = mgr;
            this.func = func;
            native = Invoke;
        }

        int Invoke(IntPtr L)
        {
            try
            {
                return L == mgr.L ? func(L) : mgr.OnMainThread(L, native);
            }
            catch (Exception e)
            {
                Lua lua = Lua.FromIntPtr(L);
                lua.CheckStack(2);
                lua.PushLightUserData(ErrorMarker);
                lua.PushString(e is LuaScriptException ? e.Message : e.ToString());
                return 2;
            }
        }
    }

    /// <summary>The native function for func; the manager keeps it (and so its delegate) alive.</summary>
    KeraLua.LuaFunction Native(LuaCSFunction func)
    {
        Trampoline t;
        if (!trampolines.TryGetValue(func, out t)) trampolines[func] = t = new Trampoline(this, func);
        return t.native;
    }

    /// <summary>Runs a call made on a coroutine on the main thread's stack, moving arguments and results across.</summary>
    int OnMainThread(IntPtr L, KeraLua.LuaFunction native)
    {
        Lua co = Lua.FromIntPtr(L);
        int n = co.GetTop(), top = lua.GetTop();
        lua.CheckStack(n + 1);
        lua.PushCFunction(native);
        co.XMove(lua, n);
        if (lua.PCall(n, -1, 0) != LuaStatus.OK)
        {
            string message = lua.ToString(-1, false);
            lua.SetTop(top);
            throw new LuaScriptException(message);
        }
        int results = lua.GetTop() - top;
        co.CheckStack(results);
        lua.XMove(co, results);
        return results;
    }

    // ---- object table ----

    sealed class SameObject : IEqualityComparer<object>
    {
        public new bool Equals(object a, object b) => a.GetType().IsValueType ? a.Equals(b) : ReferenceEquals(a, b);

        public int GetHashCode(object o) => o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
    }

    void PushUserData(Lua lua, object o)
    {
        int slot;
        if (!slotOf.TryGetValue(o, out slot))
        {
            if (freeSlots.Count > 0)
            {
                slot = freeSlots.Pop();
                objects[slot] = o;
                stamps[slot] = ++nextStamp;
            }
            else
            {
                slot = objects.Count;
                objects.Add(o);
                stamps.Add(++nextStamp);
            }
            slotOf[o] = slot;
        }
        lua.CheckStack(3);
        lua.RawGetInteger(LuaRegistry.Index, cacheRef);
        if (lua.RawGetInteger(-1, slot) == LuaType.UserData)
        {
            lua.Remove(-2);
            return;
        }
        lua.Pop(1);
        IntPtr p = lua.NewUserData(8);
        Marshal.WriteInt32(p, slot);
        Marshal.WriteInt32(p, 4, stamps[slot]);
        lua.RawGetInteger(LuaRegistry.Index, MetaRef(o.GetType()));
        lua.SetMetaTable(-2);
        lua.PushCopy(-1);
        lua.RawSetInteger(-3, slot);
        lua.Remove(-2);
    }

    /// <summary>__gc of every userdata: frees its slot unless a newer userdata of the same slot is alive.</summary>
    static int Collect(IntPtr L)
    {
        try
        {
            LuaScriptMgr mgr = Get(L);
            Lua lua = Lua.FromIntPtr(L);
            IntPtr p = lua.ToUserData(1);
            int slot = Marshal.ReadInt32(p), stamp = Marshal.ReadInt32(p, 4);
            lua.RawGetInteger(LuaRegistry.Index, mgr.cacheRef);
            lua.RawGetInteger(-1, slot);
            bool replaced = !lua.IsNil(-1) && !lua.RawEqual(-1, 1);
            lua.Pop(2);
            if (replaced || slot >= mgr.objects.Count || mgr.stamps[slot] != stamp || mgr.objects[slot] == null) return 0;
            mgr.slotOf.Remove(mgr.objects[slot]);
            mgr.objects[slot] = null;
            mgr.freeSlots.Push(slot);
        }
        catch (Exception)
        {
        }
        return 0;
    }

    // ---- references ----

    internal void QueueUnref(int reference) => unrefs.Enqueue(reference);

    internal void DrainUnrefs()
    {
        int reference;
        while (unrefs.TryDequeue(out reference)) lua.Unref(LuaRegistry.Index, reference);
    }

    LuaBase NewRef(Lua from, int index, bool table)
    {
        DrainUnrefs();
        from.PushCopy(index);
        if (from.Handle != L) from.XMove(lua, 1);
        int reference = lua.Ref(LuaRegistry.Index);
        return table ? (LuaBase)new LuaTable(this, reference) : new LuaFunction(this, reference);
    }

    internal object[] GetResults(int top)
    {
        object[] results = new object[lua.GetTop() - top];
        for (int i = 0; i < results.Length; i++) results[i] = GetVarObject(L, top + 1 + i);
        return results;
    }

    internal static LuaScriptMgr Get(IntPtr L)
    {
        LuaScriptMgr mgr = lastUsed;
        if (mgr != null && mgr.L == L) return mgr;
        states.TryGetValue(Lua.FromIntPtr(L).MainThread.Handle, out mgr);
        lastUsed = mgr;
        return mgr;
    }
}
