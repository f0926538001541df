using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes GroupSkillConfig to Lua scripts. Register binds each Lua-visible name to a static
/// callback here, and every callback reads its arguments from the Lua stack L and returns how many
/// results it pushed onto that stack.
/// </summary>
public class GroupSkillConfigWrap
{
    public GroupSkillConfigWrap()
    {
    }

    /// <summary>
    /// Cached once, so GetClassType hands Lua the same Type object on every call instead of
    /// evaluating typeof each time.
    /// </summary>
    private static Type classType = typeof(GroupSkillConfig);

    /// <summary>
    /// Must run against a Lua state before any script touches GroupSkillConfig. The strings in both
    /// tables are the names Lua sees, and they need not match the C# callbacks: "New" is served by
    /// _CreateGroupSkillConfig.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", new LuaInterface.LuaCSFunction(dic_Serialize)),
            new LuaMethod("Get", new LuaInterface.LuaCSFunction(Get)),
            new LuaMethod("CollectStr", new LuaInterface.LuaCSFunction(CollectStr)),
            new LuaMethod("Write", new LuaInterface.LuaCSFunction(Write)),
            new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateGroupSkillConfig)),
            new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))
        };
        
        // Each LuaField pairs a getter with a setter. "dic" passes null as its setter, so Lua can
        // read it but has no callback through which to assign it.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mIndex", new LuaInterface.LuaCSFunction(get_mIndex), new LuaInterface.LuaCSFunction(set_mIndex)),
            new LuaField("mSkillID", new LuaInterface.LuaCSFunction(get_mSkillID), new LuaInterface.LuaCSFunction(set_mSkillID)),
            new LuaField("mType1", new LuaInterface.LuaCSFunction(get_mType1), new LuaInterface.LuaCSFunction(set_mType1)),
            new LuaField("mType2", new LuaInterface.LuaCSFunction(get_mType2), new LuaInterface.LuaCSFunction(set_mType2)),
            new LuaField("mLevel", new LuaInterface.LuaCSFunction(get_mLevel), new LuaInterface.LuaCSFunction(set_mLevel)),
            new LuaField("mIsOnly", new LuaInterface.LuaCSFunction(get_mIsOnly), new LuaInterface.LuaCSFunction(set_mIsOnly)),
            new LuaField("m_dic", new LuaInterface.LuaCSFunction(get_m_dic), new LuaInterface.LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaInterface.LuaCSFunction(get_dic), null),
        };

        // Publishes the methods and fields under the global name GroupSkillConfig, with object
        // passed as the base type.
        LuaScriptMgr.RegisterLib(L, "GroupSkillConfig", typeof(GroupSkillConfig), methods, fields, typeof(object));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateGroupSkillConfig(IntPtr L)
    {
        // Only a zero-argument constructor is bound, and lua_gettop counts the arguments. For
        // example, GroupSkillConfig.New() gives 0 and pushes a fresh instance, while
        // GroupSkillConfig.New(1) gives 1 and raises a Lua error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            GroupSkillConfig obj = new GroupSkillConfig();
            // Returning 1 tells Lua that exactly one value, the new object, is on the stack as the
            // call's result.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: GroupSkillConfig.New");
        }

        // Reached only on the error path. C# requires a return value here, but the call's outcome
        // is the error raised by luaL_error, not this count.
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mIndex(IntPtr L)
    {
        // Slot 1 holds the receiver the field was read from. A null result means no
        // GroupSkillConfig instance was found there, and lua_type only chooses which message to
        // raise. A table is reported as an unknown member name, and anything else is reported as
        // indexing nil. The getters for mSkillID, mType1, mType2, mLevel and mIsOnly repeat this
        // check, changing only the name in the messages and the field pushed.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mIndex");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mIndex on a nil value");
            }
        }

        // Reaching this line requires a non-null obj, so the instance's own value is pushed as the
        // single result.
        LuaScriptMgr.Push(L, obj.mIndex);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mSkillID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSkillID");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mSkillID on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mSkillID);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mType1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mType1");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mType1 on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mType1);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mType2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mType2");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mType2 on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mType2);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mLevel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mLevel");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mLevel on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mLevel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mIsOnly(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mIsOnly");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mIsOnly on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.mIsOnly);
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_m_dic(IntPtr L)
    {
        // m_dic is static, so slot 1 is never read. Reading it through any instance, or through
        // the class table, yields the same shared dictionary.
        LuaScriptMgr.PushObject(L, GroupSkillConfig.m_dic);
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_dic(IntPtr L)
    {
        // Also static and independent of the receiver. PushObject hands the value to Lua as a .NET
        // object rather than copying it into a Lua table.
        LuaScriptMgr.PushObject(L, GroupSkillConfig.dic);
        return 1;        
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mIndex(IntPtr L)
    {
        // Setters use the same receiver check as the getters. The assigned value sits in slot 3
        // because Lua's assignment metamethod passes the object, the key and then the value.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mIndex");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mIndex on a nil value");
            }
        }

        // GetNumber yields a double, and the int cast truncates toward zero. For example,
        // obj.mIndex = 2.9 stores 2, and -2.9 stores -2. The mSkillID, mType1, mType2 and mLevel
        // setters below convert their values the same way.
        obj.mIndex = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mSkillID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mSkillID");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mSkillID on a nil value");
            }
        }

        obj.mSkillID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mType1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mType1");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mType1 on a nil value");
            }
        }

        obj.mType1 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mType2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mType2");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mType2 on a nil value");
            }
        }

        obj.mType2 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mLevel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mLevel");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mLevel on a nil value");
            }
        }

        obj.mLevel = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mIsOnly(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        GroupSkillConfig obj = (GroupSkillConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mIsOnly");
            }
            else
            {                
                LuaDLL.luaL_error(L, "attempt to index mIsOnly on a nil value");
            }
        }

        // mIsOnly is an int field, so Lua assigns it a number through the same truncating
        // conversion, not a boolean.
        obj.mIsOnly = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_m_dic(IntPtr L)
    {
        // Replaces the single static dictionary shared by every GroupSkillConfig. GetNetObject
        // reads slot 3 as the declared Dictionary<int, GroupSkillConfig> type.
        GroupSkillConfig.m_dic = (System.Collections.Generic.Dictionary<System.Int32,GroupSkillConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,GroupSkillConfig>));
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int dic_Serialize(IntPtr L)
    {
        // Expects exactly two stack values: the receiver and a string. A colon call such as
        // obj:dic_Serialize(s) supplies the receiver as slot 1; a dot call that omits it makes the
        // count 1 and fails the check.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GroupSkillConfig obj = (GroupSkillConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GroupSkillConfig");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        System.Collections.Generic.Dictionary<System.Object,System.Object> o = obj.dic_Serialize(arg0);
        // The returned Dictionary<object, object> goes back to Lua as a .NET object, so Lua reads
        // it through the wrapper rather than as a plain table.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Get(IntPtr L)
    {
        // Get is static and takes only the key, so scripts call it with a dot, as in
        // GroupSkillConfig.Get(3). A colon call adds the class table as an extra first argument,
        // making the count 2, and the check rejects it.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The key is truncated to int as in the setters, so Get(3.7) looks up 3.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        GroupSkillConfig o = GroupSkillConfig.Get(arg0);
        // Whatever GroupSkillConfig.Get returns for that key is pushed as the single result.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }    
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CollectStr(IntPtr L)
    {
        // Takes the receiver plus one List<string> created on the .NET side. The same list object
        // is passed into CollectStr, so any change it makes is visible to Lua through that list.
        LuaScriptMgr.CheckArgsCount(L, 2);
        GroupSkillConfig obj = (GroupSkillConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GroupSkillConfig");
        System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
        obj.CollectStr(arg0);
        // CollectStr returns void, so zero results are reported to Lua.
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Write(IntPtr L)
    {
        // Requires exactly three stack values, in the order of the C# signature: receiver,
        // BinaryWriter, then List<string>. Both arguments must already be .NET objects, since
        // GetNetObject reads them as those types.
        LuaScriptMgr.CheckArgsCount(L, 3);
        GroupSkillConfig obj = (GroupSkillConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GroupSkillConfig");
        System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
        System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
        obj.Write(arg0,arg1);
        // Write's effects go through the writer and list passed in, so nothing is pushed back to
        // Lua.
        return 0;
    }
}
