// Stand-in for uLua's LuaScriptMgr Vector3 helpers: a vector is a Lua-side table {x, y, z} (with
// the script's Vector3 table as metatable when there is one). Not uLua.
using System;
using KeraLua;
using UnityEngine;

public partial class LuaScriptMgr
{
    /// <summary>Pushes the vector as a table {x, y, z}, set up as the scripts' Vector3 when they define one.</summary>
    public static void Push(IntPtr L, Vector3 v)
    {
        Lua lua = Lua.FromIntPtr(L);
        lua.CheckStack(3);
        lua.CreateTable(0, 3);
        lua.PushNumber(v.x);
        lua.SetField(-2, "x");
        lua.PushNumber(v.y);
        lua.SetField(-2, "y");
        lua.PushNumber(v.z);
        lua.SetField(-2, "z");
        lua.PushGlobalTable();
        lua.PushString("Vector3");
        if (lua.RawGet(-2) == LuaType.Table) lua.SetMetaTable(-3);
        else lua.Pop(1);
        lua.Pop(1);
    }

    /// <summary>A table with x, y, z (or a Vector3 object) as Vector3; a Lua error otherwise.</summary>
    public static Vector3 GetVector3(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        object o = GetLuaObject(L, index);
        if (o is Vector3) return (Vector3)o;
        if (lua.Type(index) != LuaType.Table) LuaInterface.LuaDLL.luaL_error(L, "bad argument #" + index + " (Vector3 expected, got " + Describe(L, index) + ")");
        index = lua.AbsIndex(index);
        float[] xyz = new float[3];
        string[] names = { "x", "y", "z" };
        for (int i = 0; i < 3; i++)
        {
            lua.PushString(names[i]);
            lua.RawGet(index);
            xyz[i] = (float)lua.ToNumber(-1);
            lua.Pop(1);
        }
        return new Vector3(xyz[0], xyz[1], xyz[2]);
    }
}
