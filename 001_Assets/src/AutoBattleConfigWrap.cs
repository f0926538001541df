/*
 * Exposes AutoBattleConfig to Lua scripts as a library named AutoBattleConfig. Register builds
 * arrays of static functions and field accessors and passes them to LuaScriptMgr.RegisterLib,
 * which routes Lua field reads and writes to the get_ and set_ callbacks below. Instance accessors
 * take the config object from Lua stack slot 1. Getters push one value and return 1, and setters
 * assign from slot 3 and return 0. The m_dic and dic accessors never look at slot 1, because they
 * touch static members shared by every config. The dic entry has no setter, so Lua can read it but
 * not assign it.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class AutoBattleConfigWrap
{
    /// <summary>
    /// Stored once in a static field and pushed as-is by GetClassType, so Lua receives the same
    /// Type object on every call.
    /// </summary>
    private static Type classType = typeof(AutoBattleConfig);

    /// <summary>
    /// Must run on a live Lua state before any script touches AutoBattleConfig. The strings in both
    /// arrays are the exact keys Lua code uses, so renaming one changes what scripts must call.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Functions callable on the library table; New maps to the wrapper constructor below, not
        // to a C# member named New.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("New", new LuaCSFunction(_CreateAutoBattleConfig)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each entry pairs a getter with a setter; a null setter, as for dic, leaves no write path
        // from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mID", new LuaCSFunction(get_mID), new LuaCSFunction(set_mID)),
            new LuaField("mAItype", new LuaCSFunction(get_mAItype), new LuaCSFunction(set_mAItype)),
            new LuaField("mWeapon", new LuaCSFunction(get_mWeapon), new LuaCSFunction(set_mWeapon)),
            new LuaField("mAction_Type", new LuaCSFunction(get_mAction_Type), new LuaCSFunction(set_mAction_Type)),
            new LuaField("mIndex", new LuaCSFunction(get_mIndex), new LuaCSFunction(set_mIndex)),
            new LuaField("mWeight", new LuaCSFunction(get_mWeight), new LuaCSFunction(set_mWeight)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null),
        };

        LuaScriptMgr.RegisterLib(L, "AutoBattleConfig", typeof(AutoBattleConfig), methods, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateAutoBattleConfig(IntPtr L)
    {
        // The argument count is the only check: New() with no arguments builds a default config,
        // while New(5) gives a count of 1 and falls through to the error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            AutoBattleConfig config = new AutoBattleConfig();
            LuaScriptMgr.PushObject(L, config);
            return 1;
        }

        // luaL_error raises a Lua error that is reported to the calling script.
        LuaDLL.luaL_error(L, "invalid arguments to method: AutoBattleConfig.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mID(IntPtr L)
    {
        // GetLuaObject maps the value in slot 1 back to its C# object, and the cast expects an
        // AutoBattleConfig; a null result means slot 1 holds no mapped object.
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            // The message depends on what slot 1 is: a plain Lua table gets the unknown-member
            // message, and anything else, such as nil, gets the nil-index message.
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mID");
            else
                LuaDLL.luaL_error(L, "attempt to index mID on a nil value");
        }

        LuaScriptMgr.Push(L, config.mID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mAItype(IntPtr L)
    {
        // Same lookup and error split as get_mID; only the member name in the messages differs.
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mAItype");
            else
                LuaDLL.luaL_error(L, "attempt to index mAItype on a nil value");
        }

        LuaScriptMgr.Push(L, config.mAItype);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mWeapon(IntPtr L)
    {
        // Same pattern again, for the mWeapon field.
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mWeapon");
            else
                LuaDLL.luaL_error(L, "attempt to index mWeapon on a nil value");
        }

        LuaScriptMgr.Push(L, config.mWeapon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mAction_Type(IntPtr L)
    {
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mAction_Type");
            else
                LuaDLL.luaL_error(L, "attempt to index mAction_Type on a nil value");
        }

        LuaScriptMgr.Push(L, config.mAction_Type);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mIndex(IntPtr L)
    {
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mIndex");
            else
                LuaDLL.luaL_error(L, "attempt to index mIndex on a nil value");
        }

        LuaScriptMgr.Push(L, config.mIndex);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mWeight(IntPtr L)
    {
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mWeight");
            else
                LuaDLL.luaL_error(L, "attempt to index mWeight on a nil value");
        }

        // mWeight is an int array, so it goes through PushArray rather than the scalar Push used
        // by the other getters.
        LuaScriptMgr.PushArray(L, config.mWeight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_dic(IntPtr L)
    {
        // Reads the static dictionary directly. Slot 1 is never inspected, so the result is the
        // same whichever config or table is indexed.
        LuaScriptMgr.PushObject(L, AutoBattleConfig.m_dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dic(IntPtr L)
    {
        // Same as get_m_dic but for the static dic member, which Lua can only read because its
        // field entry has no setter.
        LuaScriptMgr.PushObject(L, AutoBattleConfig.dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mID(IntPtr L)
    {
        // Setters resolve the object and report errors exactly as the getters do before touching
        // the field.
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mID");
            else
                LuaDLL.luaL_error(L, "attempt to index mID on a nil value");
        }

        // The new value is read from slot 3, with the object in slot 1. The cast truncates the Lua
        // number toward zero, so assigning 2.7 stores 2 and -2.7 stores -2.
        config.mID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mAItype(IntPtr L)
    {
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mAItype");
            else
                LuaDLL.luaL_error(L, "attempt to index mAItype on a nil value");
        }

        // Same slot-3 read and truncation as set_mID.
        config.mAItype = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mWeapon(IntPtr L)
    {
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mWeapon");
            else
                LuaDLL.luaL_error(L, "attempt to index mWeapon on a nil value");
        }

        config.mWeapon = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mAction_Type(IntPtr L)
    {
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mAction_Type");
            else
                LuaDLL.luaL_error(L, "attempt to index mAction_Type on a nil value");
        }

        // Same slot-3 read and truncation as set_mID.
        config.mAction_Type = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mIndex(IntPtr L)
    {
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mIndex");
            else
                LuaDLL.luaL_error(L, "attempt to index mIndex on a nil value");
        }

        config.mIndex = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mWeight(IntPtr L)
    {
        AutoBattleConfig config = (AutoBattleConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (config == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name mWeight");
            else
                LuaDLL.luaL_error(L, "attempt to index mWeight on a nil value");
        }

        // Converts the Lua value in slot 3 to an int[] and replaces the whole array reference; it
        // does not merge element by element into the old weights.
        config.mWeight = LuaScriptMgr.GetArrayObject<int[]>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_dic(IntPtr L)
    {
        // Replaces the static dictionary shared by every config. Slot 1 is not checked; only the
        // value in slot 3 is converted to Dictionary<int, AutoBattleConfig>.
        AutoBattleConfig.m_dic = (Dictionary<int, AutoBattleConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, AutoBattleConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        // Exactly one argument is required. The id is truncated like the setter values, so
        // Get(3.9) looks up id 3, and whatever AutoBattleConfig.Get returns is pushed back as the
        // single result.
        LuaScriptMgr.CheckArgsCount(L, 1);
        int id = (int)LuaScriptMgr.GetNumber(L, 1);
        AutoBattleConfig config = AutoBattleConfig.Get(id);
        LuaScriptMgr.PushObject(L, config);
        return 1;
    }
}
