// Stand-in addition for uLua's LuaInterface: a Lua table made and filled from C#, for game code that
// hands Lua a LuaTable it built (LuaScriptMgr.NewTable, LuaTable.RawSet). Not uLua.
using KeraLua;
using LuaInterface;

public partial class LuaScriptMgr
{
    /// <summary>A new empty table in this manager's state.</summary>
    public LuaTable NewTable()
    {
        DrainUnrefs();
        lua.NewTable();
        return new LuaTable(this, lua.Ref(LuaRegistry.Index));
    }
}

namespace LuaInterface
{
    public static class LuaTableSet
    {
        /// <summary>table[key] = value without metamethods, both pushed as PushVarObject does.</summary>
        public static void RawSet(this LuaTable table, object key, object value)
        {
            Lua lua = table.owner.lua;
            int top = lua.GetTop();
            table.PushSelf(lua);
            LuaScriptMgr.PushVarObject(table.owner.L, key);
            LuaScriptMgr.PushVarObject(table.owner.L, value);
            lua.RawSet(-3);
            lua.SetTop(top);
        }
    }
}
