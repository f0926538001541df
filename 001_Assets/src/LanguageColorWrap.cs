/*
 * Exposes LanguageColor to Lua. Register builds a table of method bindings and a table of field
 * getter/setter pairs, then passes both to LuaScriptMgr.RegisterLib under the Lua name
 * LanguageColor. Each binding is a static callback that reads its arguments from the Lua stack,
 * calls the matching LanguageColor member, pushes any result back and returns how many values it
 * pushed. Instance members find their object at stack index 1 through GetTarget or
 * GetNetObjectSelf, while the static table members m_dic and dic are read and written without a
 * target.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class LanguageColorWrap
{
    private static Type classType = typeof(LanguageColor);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
            new LuaMethod("Write", new LuaCSFunction(Write)),
            new LuaMethod("New", new LuaCSFunction(_CreateLanguageColor)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("key", new LuaCSFunction(get_key), new LuaCSFunction(set_key)),
            new LuaField("wordcolorid", new LuaCSFunction(get_wordcolorid), new LuaCSFunction(set_wordcolorid)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null),
        };

        LuaScriptMgr.RegisterLib(L, "LanguageColor", typeof(LanguageColor), methods, fields, typeof(object));
    }

    /// <summary>
    /// Fetches the LanguageColor at stack index 1 for a field accessor. If there is none, it raises
    /// a Lua error whose text depends on whether that slot holds a plain Lua table or something
    /// else such as nil.
    /// </summary>
    private static LanguageColor GetTarget(IntPtr L, string member)
    {
        LanguageColor target = (LanguageColor)LuaScriptMgr.GetLuaObject(L, 1);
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
    private static int _CreateLanguageColor(IntPtr L)
    {
        // New accepts no arguments; any other argument count raises a Lua error.
        if (LuaDLL.lua_gettop(L) == 0)
        {
            LuaScriptMgr.PushObject(L, new LanguageColor());
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: LanguageColor.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_key(IntPtr L)
    {
        // Field getters receive the object at index 1 and return 1, the number of values pushed.
        LanguageColor target = GetTarget(L, "key");
        LuaScriptMgr.Push(L, target.key);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_wordcolorid(IntPtr L)
    {
        LanguageColor target = GetTarget(L, "wordcolorid");
        LuaScriptMgr.Push(L, target.wordcolorid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_dic(IntPtr L)
    {
        // m_dic is static, so no target object is looked up.
        LuaScriptMgr.PushObject(L, LanguageColor.m_dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, LanguageColor.dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_key(IntPtr L)
    {
        LanguageColor target = GetTarget(L, "key");
        // In a field assignment the Lua stack holds object, field name and value, so the new value
        // sits at index 3.
        target.key = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_wordcolorid(IntPtr L)
    {
        LanguageColor target = GetTarget(L, "wordcolorid");
        target.wordcolorid = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_dic(IntPtr L)
    {
        LanguageColor.m_dic = (Dictionary<string, LanguageColor>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<string, LanguageColor>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int dic_Serialize(IntPtr L)
    {
        // Called with method syntax: self at index 1 and the key at index 2, giving exactly two
        // arguments.
        LuaScriptMgr.CheckArgsCount(L, 2);
        LanguageColor self = (LanguageColor)LuaScriptMgr.GetNetObjectSelf(L, 1, "LanguageColor");
        string key = LuaScriptMgr.GetLuaString(L, 2);
        LuaScriptMgr.PushObject(L, self.dic_Serialize(key));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        // Static call, so the key is the only argument, at index 1; whatever LanguageColor.Get
        // returns is pushed, including null for an unknown key.
        LuaScriptMgr.CheckArgsCount(L, 1);
        string key = LuaScriptMgr.GetLuaString(L, 1);
        LuaScriptMgr.PushObject(L, LanguageColor.Get(key));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CollectStr(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LanguageColor self = (LanguageColor)LuaScriptMgr.GetNetObjectSelf(L, 1, "LanguageColor");
        List<string> langStr = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
        self.CollectStr(langStr);
        // Returns 0 because CollectStr pushes nothing back to Lua.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Write(IntPtr L)
    {
        // Expects self, a BinaryWriter and a string list, in that order.
        LuaScriptMgr.CheckArgsCount(L, 3);
        LanguageColor self = (LanguageColor)LuaScriptMgr.GetNetObjectSelf(L, 1, "LanguageColor");
        BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
        List<string> strArray = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        self.Write(writer, strArray);
        return 0;
    }
}
