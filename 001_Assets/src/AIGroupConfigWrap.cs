/*
 * Exposes AIGroupConfig to Lua scripts through the LuaInterface binding layer. Register builds a
 * table of callable methods and a table of fields with getter and setter callbacks, then registers
 * them under the name AIGroupConfig. Each callback reads its arguments from the Lua stack of the
 * given state, calls the matching member of AIGroupConfig and pushes results back, returning how
 * many values it pushed. Instance members find their object in stack slot 1 through GetSelf;
 * setters read the new value from slot 3.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class AIGroupConfigWrap
{
    /// <summary>
    /// Pushed by GetClassType so Lua code can obtain the System.Type of AIGroupConfig.
    /// </summary>
    static Type classType = typeof(AIGroupConfig);

    public static void Register(IntPtr L)
    {
        // Names given here are what Lua code calls; New maps to the zero-argument constructor
        // wrapper.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", dic_Serialize),
            new LuaMethod("Get", Get),
            new LuaMethod("CollectStr", CollectStr),
            new LuaMethod("Write", Write),
            new LuaMethod("New", _CreateAIGroupConfig),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a getter with a setter; dic has no setter, so Lua can read the lazily
        // loaded cache but not replace it, while m_dic can be replaced directly.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Group_ID", get_Group_ID, set_Group_ID),
            new LuaField("BaseType", get_BaseType, set_BaseType),
            new LuaField("BaseValue", get_BaseValue, set_BaseValue),
            new LuaField("Correction", get_Correction, set_Correction),
            new LuaField("BaseType_Value", get_BaseType_Value, set_BaseType_Value),
            new LuaField("InterTime", get_InterTime, set_InterTime),
            new LuaField("IsRandom", get_IsRandom, set_IsRandom),
            new LuaField("CommonAI", get_CommonAI, set_CommonAI),
            new LuaField("SpecialAI", get_SpecialAI, set_SpecialAI),
            new LuaField("Option", get_Option, set_Option),
            new LuaField("m_dic", get_m_dic, set_m_dic),
            new LuaField("dic", get_dic, null),
        };

        // typeof(object) is passed as the base type of the registered class.
        LuaScriptMgr.RegisterLib(L, "AIGroupConfig", typeof(AIGroupConfig), regs, fields, typeof(object));
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute lets these static methods be called back from native Lua
    /// code under ahead-of-time compilation. Only a call with no arguments builds an object; any
    /// other argument count raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateAIGroupConfig(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            AIGroupConfig obj = new AIGroupConfig();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: AIGroupConfig.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Fetches the instance in stack slot 1 for instance members. When that slot holds no
    /// AIGroupConfig, luaL_error raises a Lua error whose text depends on the slot: a table gets an
    /// unknown-member message, anything else a nil-index message.
    /// </summary>
    static AIGroupConfig GetSelf(IntPtr L, string member)
    {
        AIGroupConfig obj = (AIGroupConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }

        return obj;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Group_ID(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "Group_ID");
        // Value types are pushed with Push and arrays with PushArray; each getter returns 1
        // because it leaves exactly one value on the stack.
        LuaScriptMgr.Push(L, obj.Group_ID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BaseType(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "BaseType");
        LuaScriptMgr.PushArray(L, obj.BaseType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BaseValue(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "BaseValue");
        LuaScriptMgr.Push(L, obj.BaseValue);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Correction(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "Correction");
        LuaScriptMgr.PushArray(L, obj.Correction);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BaseType_Value(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "BaseType_Value");
        LuaScriptMgr.Push(L, obj.BaseType_Value);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_InterTime(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "InterTime");
        LuaScriptMgr.PushArray(L, obj.InterTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsRandom(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "IsRandom");
        LuaScriptMgr.Push(L, obj.IsRandom);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CommonAI(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "CommonAI");
        LuaScriptMgr.PushArray(L, obj.CommonAI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SpecialAI(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "SpecialAI");
        LuaScriptMgr.PushArray(L, obj.SpecialAI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Option(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "Option");
        LuaScriptMgr.Push(L, obj.Option);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_dic(IntPtr L)
    {
        // Returns the raw cache without loading it, so it is empty until dic or Get has run.
        LuaScriptMgr.PushObject(L, AIGroupConfig.m_dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dic(IntPtr L)
    {
        // Reading dic from Lua runs the lazy CSV load on first access.
        LuaScriptMgr.PushObject(L, AIGroupConfig.dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Group_ID(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "Group_ID");
        // Slot 3 holds the assigned value; the (int) cast truncates a fractional Lua number, so
        // 2.7 is stored as 2. Setters push nothing and return 0.
        obj.Group_ID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BaseType(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "BaseType");
        // Replaces the field's array with the one converted from the Lua value.
        obj.BaseType = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BaseValue(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "BaseValue");
        obj.BaseValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Correction(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "Correction");
        obj.Correction = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BaseType_Value(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "BaseType_Value");
        obj.BaseType_Value = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_InterTime(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "InterTime");
        // InterTime is the one array field read with float elements; the other array setters use
        // int.
        obj.InterTime = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsRandom(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "IsRandom");
        obj.IsRandom = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CommonAI(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "CommonAI");
        obj.CommonAI = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SpecialAI(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "SpecialAI");
        obj.SpecialAI = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Option(IntPtr L)
    {
        AIGroupConfig obj = GetSelf(L, "Option");
        obj.Option = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_dic(IntPtr L)
    {
        // Replacing m_dic changes the cache that dic and Get serve; assigning a non-empty
        // dictionary means the CSV load never runs.
        AIGroupConfig.m_dic = (Dictionary<int, AIGroupConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, AIGroupConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int dic_Serialize(IntPtr L)
    {
        // Two arguments are required: the instance in slot 1, as passed by a colon call, and the
        // resource path in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        AIGroupConfig obj = (AIGroupConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AIGroupConfig");
        string path = LuaScriptMgr.GetLuaString(L, 2);
        Dictionary<object, object> result = obj.dic_Serialize(path);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Get(IntPtr L)
    {
        // Get is static, so the id is in slot 1 and no instance is needed; a missing id passes
        // null to PushObject.
        LuaScriptMgr.CheckArgsCount(L, 1);
        int id = (int)LuaScriptMgr.GetNumber(L, 1);
        AIGroupConfig result = AIGroupConfig.Get(id);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CollectStr(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        AIGroupConfig obj = (AIGroupConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AIGroupConfig");
        List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
        // Forwards to CollectStr on the instance; nothing is pushed, so the call returns no values
        // to Lua.
        obj.CollectStr(list);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Write(IntPtr L)
    {
        // Three arguments are required: the instance, a BinaryWriter in slot 2 and a string list
        // in slot 3, each fetched as a .NET object of the named type.
        LuaScriptMgr.CheckArgsCount(L, 3);
        AIGroupConfig obj = (AIGroupConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AIGroupConfig");
        BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
        List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        obj.Write(writer, list);
        return 0;
    }
}
