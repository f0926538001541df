/*
 * Exposes the FateCutConfig class to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of property accessors, binds each Lua-side name to a static
 * callback, and hands both tables to LuaScriptMgr.RegisterLib under the name "FateCutConfig".
 * Instance getters and setters first find their target object through GetSelf, while the static
 * m_dic and dic accessors skip that step. The other callbacks check the argument count, read
 * arguments off the Lua stack by position, call the matching FateCutConfig member and push any
 * result back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

/// <summary>
/// Static binding class; each callback follows the Lua C-function convention of reading its
/// arguments from the stack and returning how many values it pushed.
/// </summary>
public class FateCutConfigWrap
{
    /// <summary>
    /// Cached Type that GetClassType pushes.
    /// </summary>
    private static Type classType = typeof(FateCutConfig);

    public static void Register(IntPtr L)
    {
        // These are the names Lua code calls; "New" maps to the constructor callback, not to a C#
        // method of that name.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
            new LuaMethod("Write", new LuaCSFunction(Write)),
            new LuaMethod("New", new LuaCSFunction(_CreateFateCutConfig)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each field pairs a getter with a setter; dic gets a null setter, so Lua can read it but
        // has no assignment callback for it.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Id", new LuaCSFunction(get_Id), new LuaCSFunction(set_Id)),
            new LuaField("successId", new LuaCSFunction(get_successId), new LuaCSFunction(set_successId)),
            new LuaField("exp", new LuaCSFunction(get_exp), new LuaCSFunction(set_exp)),
            new LuaField("successRate", new LuaCSFunction(get_successRate), new LuaCSFunction(set_successRate)),
            new LuaField("cutCost", new LuaCSFunction(get_cutCost), new LuaCSFunction(set_cutCost)),
            new LuaField("lvlimit", new LuaCSFunction(get_lvlimit), new LuaCSFunction(set_lvlimit)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null),
        };

        // Until this runs, Lua code has none of the names above bound under FateCutConfig.
        LuaScriptMgr.RegisterLib(L, "FateCutConfig", typeof(FateCutConfig), methods, fields, typeof(object));
    }

    /// <summary>
    /// Reads the object in stack slot 1 for a property access; memberName is used only in the error
    /// text.
    /// </summary>
    private static FateCutConfig GetSelf(IntPtr L, string memberName)
    {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        FateCutConfig self = (FateCutConfig)luaObject;

        // A null here means slot 1 did not hold a FateCutConfig, and the message separates a plain
        // Lua table, reported as an unknown member, from a nil or other value.
        if (self == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return self;
    }

    /// <summary>
    /// Constructor binding: New() with no arguments pushes a fresh FateCutConfig and returns 1,
    /// while New(5) gives a count of 1 and raises the invalid-arguments error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateFateCutConfig(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            FateCutConfig config = new FateCutConfig();
            LuaScriptMgr.PushObject(L, config);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: FateCutConfig.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Id(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "Id");
        LuaScriptMgr.Push(L, self.Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_successId(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "successId");
        LuaScriptMgr.Push(L, self.successId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_exp(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "exp");
        LuaScriptMgr.Push(L, self.exp);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_successRate(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "successRate");
        LuaScriptMgr.PushArray(L, self.successRate);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_cutCost(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "cutCost");
        LuaScriptMgr.PushArray(L, self.cutCost);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lvlimit(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "lvlimit");
        LuaScriptMgr.Push(L, self.lvlimit);
        return 1;
    }

    /// <summary>
    /// m_dic and dic are static on FateCutConfig, so these getters ignore the stack contents and
    /// need no GetSelf lookup.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, FateCutConfig.m_dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, FateCutConfig.dic);
        return 1;
    }

    /// <summary>
    /// Setters read the new value from slot 3 because a Lua assignment passes object, key and value
    /// in that order, and they cast the number to int before storing it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Id(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "Id");
        self.Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_successId(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "successId");
        self.successId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_exp(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "exp");
        self.exp = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_successRate(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "successRate");
        // successRate and cutCost hold string arrays; they are read here with GetArrayString and
        // pushed back with PushArray by their getters.
        self.successRate = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_cutCost(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "cutCost");
        self.cutCost = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lvlimit(IntPtr L)
    {
        FateCutConfig self = GetSelf(L, "lvlimit");
        self.lvlimit = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_dic(IntPtr L)
    {
        // Replaces the static dictionary that all instances share; GetNetObject converts the value
        // to Dictionary<int, FateCutConfig>.
        FateCutConfig.m_dic = (Dictionary<int, FateCutConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, FateCutConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int dic_Serialize(IntPtr L)
    {
        // Method callbacks take the instance as argument 1, as a Lua colon call passes it, so
        // dic_Serialize expects the object plus an asset name, two values in total.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FateCutConfig self = (FateCutConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateCutConfig");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        Dictionary<object, object> result = self.dic_Serialize(assetName);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        // Get is static: its single argument is the integer key, and it pushes whatever
        // FateCutConfig.Get returns for that key.
        LuaScriptMgr.CheckArgsCount(L, 1);
        int key = (int)LuaScriptMgr.GetNumber(L, 1);
        FateCutConfig config = FateCutConfig.Get(key);
        LuaScriptMgr.PushObject(L, config);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CollectStr(IntPtr L)
    {
        // CollectStr and Write push nothing and return 0; they hand the List<string> taken from
        // the stack to the instance method.
        LuaScriptMgr.CheckArgsCount(L, 2);
        FateCutConfig self = (FateCutConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateCutConfig");
        List<string> strList = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
        self.CollectStr(strList);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Write(IntPtr L)
    {
        // Write needs exactly three arguments, in this order: the instance, a BinaryWriter and a
        // List<string>.
        LuaScriptMgr.CheckArgsCount(L, 3);
        FateCutConfig self = (FateCutConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateCutConfig");
        BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
        List<string> strList = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        self.Write(writer, strList);
        return 0;
    }
}
