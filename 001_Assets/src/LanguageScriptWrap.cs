/*
 * Binds LanguageScript into Lua under the name LanguageScript. Register gives RegisterLib the
 * static Get, a zero-argument New and GetClassType, plus getter/setter callbacks for mKey, mValue0
 * and m_dic and a getter alone for dic. Each callback takes its inputs from the Lua stack, calls
 * into LanguageScript and returns how many values it pushed. Instance field accessors locate their
 * object through GetTarget, while the static table fields use none.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class LanguageScriptWrap
{
    private static Type classType = typeof(LanguageScript);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("New", new LuaCSFunction(_CreateLanguageScript)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("mKey", new LuaCSFunction(get_mKey), new LuaCSFunction(set_mKey)),
            new LuaField("mValue0", new LuaCSFunction(get_mValue0), new LuaCSFunction(set_mValue0)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null),
        };

        LuaScriptMgr.RegisterLib(L, "LanguageScript", typeof(LanguageScript), methods, fields, typeof(object));
    }

    /// <summary>
    /// Resolves the LanguageScript at stack index 1. When it is missing, it raises a Lua error
    /// reading "unknown member name" if the slot is a Lua table and "attempt to index ... on a nil
    /// value" otherwise.
    /// </summary>
    private static LanguageScript GetTarget(IntPtr L, string member)
    {
        LanguageScript target = (LanguageScript)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateLanguageScript(IntPtr L)
    {
        // Only a call with zero arguments builds a new object; anything else is a Lua error.
        if (LuaDLL.lua_gettop(L) == 0)
        {
            LuaScriptMgr.PushObject(L, new LanguageScript());
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: LanguageScript.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mKey(IntPtr L)
    {
        // The getter pushes one value, so it returns 1.
        LanguageScript target = GetTarget(L, "mKey");
        LuaScriptMgr.Push(L, target.mKey);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mValue0(IntPtr L)
    {
        LanguageScript target = GetTarget(L, "mValue0");
        LuaScriptMgr.Push(L, target.mValue0);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_dic(IntPtr L)
    {
        // m_dic is static, so no target is looked up.
        LuaScriptMgr.PushObject(L, LanguageScript.m_dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, LanguageScript.dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mKey(IntPtr L)
    {
        LanguageScript target = GetTarget(L, "mKey");
        // For an assignment the stack is object, field name, value, so the string comes from index
        // 3.
        target.mKey = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mValue0(IntPtr L)
    {
        LanguageScript target = GetTarget(L, "mValue0");
        target.mValue0 = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_dic(IntPtr L)
    {
        LanguageScript.m_dic = (Dictionary<string, LanguageScript>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<string, LanguageScript>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        // Exactly one argument, the key at index 1; a null result from LanguageScript.Get is
        // pushed unchanged.
        LuaScriptMgr.CheckArgsCount(L, 1);
        string key = LuaScriptMgr.GetLuaString(L, 1);
        LuaScriptMgr.PushObject(L, LanguageScript.Get(key));
        return 1;
    }
}
