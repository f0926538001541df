// Stand-in for uLua's LuaInterface.LuaFunction, LuaTable and LuaScriptException: C# handles on Lua
// values kept in the registry of a LuaScriptMgr's state. Not uLua.
using System;
using KeraLua;

namespace LuaInterface
{
    public class LuaScriptException : Exception
    {
        public LuaScriptException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// A registry reference. Dispose frees it at once; one never disposed is freed later on the
    /// state's own thread (the finalizer only queues it).
    /// </summary>
    public abstract class LuaBase : IDisposable
    {
        internal readonly LuaScriptMgr owner;
        internal int reference;

        internal LuaBase(LuaScriptMgr owner, int reference)
        {
            this.owner = owner;
            this.reference = reference;
        }

        ~LuaBase()
        {
            if (reference > 0) owner.QueueUnref(reference);
        }

        public void Dispose()
        {
            if (reference > 0 && owner.L != IntPtr.Zero) owner.lua.Unref(LuaRegistry.Index, reference);
            reference = 0;
            GC.SuppressFinalize(this);
        }

        internal void PushSelf(Lua lua) => lua.RawGetInteger(LuaRegistry.Index, reference);
    }

    public class LuaFunction : LuaBase
    {
        internal LuaFunction(LuaScriptMgr owner, int reference) : base(owner, reference)
        {
        }

        /// <summary>
        /// Calls the function in protected mode with the arguments pushed as Push does; returns its
        /// results (an empty array when none). A Lua error becomes a LuaScriptException.
        /// </summary>
        public object[] Call(params object[] args)
        {
            Lua lua = owner.lua;
            int top = BeginPCall();
            int n = args == null ? 0 : args.Length;
            lua.CheckStack(n + 1);
            for (int i = 0; i < n; i++) LuaScriptMgr.PushVarObject(owner.L, args[i]);
            PCall(top, n);
            object[] results = owner.GetResults(top);
            EndPCall(top);
            return results;
        }

        /// <summary>Pushes the function; returns the old top, which PCall and EndPCall take back.</summary>
        public int BeginPCall()
        {
            Lua lua = owner.lua;
            owner.DrainUnrefs();
            int top = lua.GetTop();
            PushSelf(lua);
            return top;
        }

        /// <summary>Calls the function pushed by BeginPCall with the args pushed after it.</summary>
        public bool PCall(int oldTop, int args)
        {
            Lua lua = owner.lua;
            if (lua.PCall(args, -1, 0) != LuaStatus.OK)
            {
                string message = lua.ToString(-1, false);
                lua.SetTop(oldTop);
                throw new LuaScriptException(message);
            }
            return true;
        }

        public void EndPCall(int oldTop)
        {
            owner.lua.SetTop(oldTop);
        }
    }

    public class LuaTable : LuaBase
    {
        internal LuaTable(LuaScriptMgr owner, int reference) : base(owner, reference)
        {
        }

        /// <summary>table[key] without metamethods, converted to V (default(V) when nil or not convertible).</summary>
        public V RawGet<K, V>(K key)
        {
            Lua lua = owner.lua;
            int top = lua.GetTop();
            PushSelf(lua);
            LuaScriptMgr.PushVarObject(owner.L, key);
            lua.RawGet(-2);
            object value;
            V result = owner.TryGet(lua, -1, typeof(V), out value) && value != null ? (V)value : default(V);
            lua.SetTop(top);
            return result;
        }
    }
}
