/*
 * Exposes YoumeTalkManager to Lua: Register builds a table of method callbacks and a table of
 * static field accessors and hands both to LuaScriptMgr.RegisterLib under the full type name, with
 * MonoBehaviour as the base type. Every method callback follows one pattern: check the stack size,
 * take the instance from slot 1 with GetSelf, read the remaining arguments from slot 2 onward,
 * call the manager, and return how many values it pushed back for Lua. The static fields
 * first_init and Instance are reached through get_/set_ pairs rather than through an instance.
 */
using System;
using UnityEngine;
using LuaInterface;
using SimpleFramework.Manager;

public class SimpleFramework_Manager_YoumeTalkManagerWrap
{
    static Type classType = typeof(YoumeTalkManager);

    /// <summary>
    /// Each string in regs and fields is the name scripts use, so renaming an entry changes the
    /// script-side name while the C# callback stays the same.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Start", Start),
            new LuaMethod("OnEvent", OnEvent),
            new LuaMethod("OnEvent_JoinConference", OnEvent_JoinConference),
            new LuaMethod("JoinConference", JoinConference),
            new LuaMethod("LeaveConference", LeaveConference),
            new LuaMethod("LeaveConferenceAll", LeaveConferenceAll),
            new LuaMethod("SetSpeakerOff", SetSpeakerOff),
            new LuaMethod("SetMicrophoneMute", SetMicrophoneMute),
            new LuaMethod("SetIsMike", SetIsMike),
            new LuaMethod("GetIsMike", GetIsMike),
            new LuaMethod("SetIsJinyin", SetIsJinyin),
            new LuaMethod("GetIsJinyin", GetIsJinyin),
            new LuaMethod("LeaveSDK", LeaveSDK),
            new LuaMethod("New", _CreateSimpleFramework_Manager_YoumeTalkManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("first_init", get_first_init, set_first_init),
            new LuaField("Instance", get_Instance, set_Instance),
        };

        LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.YoumeTalkManager", typeof(YoumeTalkManager), regs, fields, typeof(MonoBehaviour));
    }

    /// <summary>
    /// Scripts cannot create the component this way: New always raises a Lua error, because a
    /// MonoBehaviour cannot be constructed with new and its instances must come from Unity.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateSimpleFramework_Manager_YoumeTalkManager(IntPtr L)
    {
        LuaDLL.luaL_error(L, "SimpleFramework.Manager.YoumeTalkManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_first_init(IntPtr L)
    {
        LuaScriptMgr.Push(L, YoumeTalkManager.first_init);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        LuaScriptMgr.Push(L, (UnityEngine.Object)YoumeTalkManager.Instance);
        return 1;
    }

    /// <summary>
    /// Setters read the assigned value from slot 3, not from slot 2 as method arguments are.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_first_init(IntPtr L)
    {
        YoumeTalkManager.first_init = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Instance(IntPtr L)
    {
        YoumeTalkManager.Instance = (YoumeTalkManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(YoumeTalkManager));
        return 0;
    }

    /// <summary>
    /// Slot 1 holds the object the method was called on, which is why every instance method reads
    /// its own arguments from slot 2 onward.
    /// </summary>
    static YoumeTalkManager GetSelf(IntPtr L)
    {
        return (YoumeTalkManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.YoumeTalkManager");
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Start(IntPtr L)
    {
        // CheckArgsCount includes self, so a method with no parameters expects 1 and, for example,
        // JoinConference with two strings expects 3.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).Start();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnEvent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        YoumeTalkManager self = GetSelf(L);
        string jsonStr = LuaScriptMgr.GetLuaString(L, 2);
        self.OnEvent(jsonStr);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnEvent_JoinConference(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        YoumeTalkManager self = GetSelf(L);
        // The second argument must be a CoreEvent<int> held by Lua as a .NET object; GetNetObject
        // fetches it and it is cast directly.
        CoreEvent<int> roomEvent = (CoreEvent<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(CoreEvent<int>));
        self.OnEvent_JoinConference(roomEvent);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int JoinConference(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        YoumeTalkManager self = GetSelf(L);
        string roomNo = LuaScriptMgr.GetLuaString(L, 2);
        string gameName = LuaScriptMgr.GetLuaString(L, 3);
        self.JoinConference(roomNo, gameName);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LeaveConference(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        YoumeTalkManager self = GetSelf(L);
        string roomNo = LuaScriptMgr.GetLuaString(L, 2);
        self.LeaveConference(roomNo);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LeaveConferenceAll(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).LeaveConferenceAll();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSpeakerOff(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        YoumeTalkManager self = GetSelf(L);
        bool onOff = LuaScriptMgr.GetBoolean(L, 2);
        self.SetSpeakerOff(onOff);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMicrophoneMute(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        YoumeTalkManager self = GetSelf(L);
        bool onOff = LuaScriptMgr.GetBoolean(L, 2);
        self.SetMicrophoneMute(onOff);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIsMike(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        YoumeTalkManager self = GetSelf(L);
        bool isMike = LuaScriptMgr.GetBoolean(L, 2);
        self.SetIsMike(isMike);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetIsMike(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Getters push the stored flag and return 1, the number of results Lua receives; SetIsMike
        // and SetIsJinyin only store the flag, so GetIsMike returns true after SetIsMike(true)
        // until the flag is set again.
        bool result = GetSelf(L).GetIsMike();
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIsJinyin(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        YoumeTalkManager self = GetSelf(L);
        bool isJinyin = LuaScriptMgr.GetBoolean(L, 2);
        self.SetIsJinyin(isJinyin);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetIsJinyin(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        bool result = GetSelf(L).GetIsJinyin();
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LeaveSDK(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).LeaveSDK();
        return 0;
    }

    /// <summary>
    /// Implements == for Lua: both operands are cast with as, so any value that is not a
    /// UnityEngine.Object becomes null and two such values compare equal, and Unity's overloaded ==
    /// also counts a destroyed object as equal to null.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
