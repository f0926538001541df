/*
 * Exposes DanceEffect to Lua scripts. Register hands the wrapper's method table and field table to
 * LuaScriptMgr under the name "DanceEffect". Each callback reads its arguments from the Lua stack,
 * calls the matching C# member, pushes any result and returns how many values it pushed. Instance
 * field accessors find their object through GetSelf. The static m_dic and dic accessors ignore the
 * stack and act on the one shared dictionary.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LuaInterface;

public class DanceEffectWrap
{
    /// <summary>
    /// Cached once and pushed as-is by GetClassType.
    /// </summary>
    private static Type classType = typeof(DanceEffect);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
            new LuaMethod("Write", new LuaCSFunction(Write)),
            new LuaMethod("New", new LuaCSFunction(_CreateDanceEffect)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each entry pairs a getter with a setter callback. dic gets a null setter because it is a
        // get-only property, so scripts can only read it.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mDanceEffectID", new LuaCSFunction(get_mDanceEffectID), new LuaCSFunction(set_mDanceEffectID)),
            new LuaField("mDanceEffectFolder", new LuaCSFunction(get_mDanceEffectFolder), new LuaCSFunction(set_mDanceEffectFolder)),
            new LuaField("mDanceBuffVEffect", new LuaCSFunction(get_mDanceBuffVEffect), new LuaCSFunction(set_mDanceBuffVEffect)),
            new LuaField("mDanceBuffMount", new LuaCSFunction(get_mDanceBuffMount), new LuaCSFunction(set_mDanceBuffMount)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null),
        };

        LuaScriptMgr.RegisterLib(L, "DanceEffect", typeof(DanceEffect), methods, fields, typeof(object));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateDanceEffect(IntPtr L)
    {
        // lua_gettop gives the number of arguments passed to New; only a call with none builds an
        // object.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            DanceEffect obj = new DanceEffect();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Any argument count other than zero, for example New(5), raises a Lua error instead of
        // creating an object.
        LuaDLL.luaL_error(L, "invalid arguments to method: DanceEffect.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Index 1 holds the value being indexed. When it is not a DanceEffect, the error text depends
    /// on its Lua type: a table means the member name was not found, while nil or any other type
    /// reads as indexing a nil value.
    /// </summary>
    static DanceEffect GetSelf(IntPtr L, string memberName)
    {
        DanceEffect obj = (DanceEffect)LuaScriptMgr.GetLuaObject(L, 1);

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return obj;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mDanceEffectID(IntPtr L)
    {
        // Getters push exactly one value and return 1 so Lua sees a single result.
        DanceEffect obj = GetSelf(L, "mDanceEffectID");
        LuaScriptMgr.Push(L, obj.mDanceEffectID);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mDanceEffectFolder(IntPtr L)
    {
        DanceEffect obj = GetSelf(L, "mDanceEffectFolder");
        LuaScriptMgr.Push(L, obj.mDanceEffectFolder);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mDanceBuffVEffect(IntPtr L)
    {
        DanceEffect obj = GetSelf(L, "mDanceBuffVEffect");
        LuaScriptMgr.Push(L, obj.mDanceBuffVEffect);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mDanceBuffMount(IntPtr L)
    {
        DanceEffect obj = GetSelf(L, "mDanceBuffMount");
        LuaScriptMgr.Push(L, obj.mDanceBuffMount);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_m_dic(IntPtr L)
    {
        // m_dic is static, so the object on the stack is not read and every instance sees the same
        // dictionary.
        LuaScriptMgr.PushObject(L, DanceEffect.m_dic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, DanceEffect.dic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mDanceEffectID(IntPtr L)
    {
        DanceEffect obj = GetSelf(L, "mDanceEffectID");
        // Setters read the new value from index 3, because a Lua assignment passes the object, the
        // key and then the value. The number arrives as a double and the int cast truncates toward
        // zero, so 3.7 is stored as 3.
        obj.mDanceEffectID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mDanceEffectFolder(IntPtr L)
    {
        DanceEffect obj = GetSelf(L, "mDanceEffectFolder");
        obj.mDanceEffectFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mDanceBuffVEffect(IntPtr L)
    {
        DanceEffect obj = GetSelf(L, "mDanceBuffVEffect");
        obj.mDanceBuffVEffect = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mDanceBuffMount(IntPtr L)
    {
        DanceEffect obj = GetSelf(L, "mDanceBuffMount");
        obj.mDanceBuffMount = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_m_dic(IntPtr L)
    {
        // Replaces the shared dictionary for all instances and for every later Get lookup. The
        // value must convert to a .NET Dictionary<int, DanceEffect>.
        DanceEffect.m_dic = (Dictionary<int, DanceEffect>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, DanceEffect>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int dic_Serialize(IntPtr L)
    {
        // Two arguments are expected: the object at index 1, as in obj:dic_Serialize(name), and
        // the name string at index 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        DanceEffect obj = (DanceEffect)LuaScriptMgr.GetNetObjectSelf(L, 1, "DanceEffect");
        string idPropName = LuaScriptMgr.GetLuaString(L, 2);
        Dictionary<object, object> result = obj.dic_Serialize(idPropName);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Get(IntPtr L)
    {
        // Get is static, so there is no self argument and the id sits at index 1. It is truncated
        // to an int the same way as the setters, and a missing id pushes null.
        LuaScriptMgr.CheckArgsCount(L, 1);
        int id = (int)LuaScriptMgr.GetNumber(L, 1);
        DanceEffect result = DanceEffect.Get(id);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CollectStr(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        DanceEffect obj = (DanceEffect)LuaScriptMgr.GetNetObjectSelf(L, 1, "DanceEffect");
        // The string table must come in as a .NET List<string> object, not a Lua table. Nothing is
        // pushed back, so the call returns 0.
        List<string> strTable = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
        obj.CollectStr(strTable);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Write(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        DanceEffect obj = (DanceEffect)LuaScriptMgr.GetNetObjectSelf(L, 1, "DanceEffect");
        // The writer and the string table are taken from indexes 2 and 3, after the object at
        // index 1, and must already be .NET objects.
        BinaryWriter bw = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
        List<string> strTable = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        obj.Write(bw, strTable);
        return 0;
    }
}
