/*
 * Exposes SceneManager to Lua: Register builds tables of named method and field callbacks and
 * hands them to LuaScriptMgr.RegisterLib under the name SceneManager, with BehaviourBase as its
 * base type. Each callback reads its arguments from the Lua stack, with the instance at index 1,
 * and returns how many values it pushed back. Field getters and setters find the instance through
 * GetTarget, which raises a Lua error when there is none, while methods use GetSelf. The two
 * callback fields accept either a Lua function, which GetCallBack wraps into a
 * SceneManager.CallBack, or a C# delegate.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// SceneManager 的 Lua 导出
/// </summary>
public class SceneManagerWrap
{
    /// <summary>
    /// The Type that GetClassType pushes to Lua.
    /// </summary>
    private static Type classType = typeof(SceneManager);

    /// <summary>
    /// Must run on the Lua state L before scripts use SceneManager; the strings here are the names
    /// scripts call, so renaming an entry breaks the Lua side, not the C# build.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry maps a Lua-visible name to a static callback below; "New" and "__eq" give the
        // class a constructor that always errors and an equality metamethod.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("ForceClearMemory", ForceClearMemory),
            new LuaMethod("onTeamCopyChangeScene", onTeamCopyChangeScene),
            new LuaMethod("onJobTitleChangeScene", onJobTitleChangeScene),
            new LuaMethod("GotoLogin", GotoLogin),
            new LuaMethod("LoadScene", LoadScene),
            new LuaMethod("WaitForSkillOver", WaitForSkillOver),
            new LuaMethod("ChangeSceneByMapEvent", ChangeSceneByMapEvent),
            new LuaMethod("SetCurrentSceneID", SetCurrentSceneID),
            new LuaMethod("ShowLoginSight", ShowLoginSight),
            new LuaMethod("New", _CreateSceneManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each field pairs a getter with a setter, so Lua reads and writes of these names on an
        // instance run through the callbacks below.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mCurSceneId", get_mCurSceneId, set_mCurSceneId),
            new LuaField("mNextSceneId", get_mNextSceneId, set_mNextSceneId),
            new LuaField("onEnterScene", get_onEnterScene, set_onEnterScene),
            new LuaField("onLeaveScene", get_onLeaveScene, set_onLeaveScene),
            new LuaField("mEnterSceneInvoke", get_mEnterSceneInvoke, set_mEnterSceneInvoke),
            new LuaField("SkyBox", get_SkyBox, set_SkyBox),
            new LuaField("AutoOpenFrameID", get_AutoOpenFrameID, set_AutoOpenFrameID),
            new LuaField("AutoOpenData", get_AutoOpenData, set_AutoOpenData),
            new LuaField("FirstEnterCity", get_FirstEnterCity, set_FirstEnterCity),
            new LuaField("m_dungeonId", get_m_dungeonId, set_m_dungeonId),
            new LuaField("m_State", get_m_State, set_m_State),
        };

        LuaScriptMgr.RegisterLib(L, "SceneManager", typeof(SceneManager), methods, fields, typeof(SimpleFramework.BehaviourBase));
    }

    //取得字段访问的目标对象，为空时报错
    private static SceneManager GetTarget(IntPtr L, string memberName)
    {
        // When index 1 maps to no object, target is null and the branch below chooses the error
        // text.
        SceneManager target = (SceneManager)LuaScriptMgr.GetLuaObject(L, 1);

        if (target == null)
        {
            // A table at index 1 is reported as an unknown member, and any other value as indexing
            // nil; both messages carry memberName, e.g. "attempt to index m_State on a nil value".
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return target;
    }

    //把第3个参数转换成场景回调
    private static SceneManager.CallBack GetCallBack(IntPtr L)
    {
        // Setters receive (object, key, value), so the new callback sits at index 3; anything
        // other than a Lua function, such as a C# delegate, is converted by GetNetObject instead
        // of being wrapped.
        if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION)
        {
            return (SceneManager.CallBack)LuaScriptMgr.GetNetObject(L, 3, typeof(SceneManager.CallBack));
        }

        LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
        // The Lua function is wrapped in a closure that calls it each time the scene callback
        // fires, with the scene id, the mode pushed as an Enum, and the parameter list as an
        // object.
        return (int sceneId, BattleMode mode, List<object> parms) =>
        {
            // top comes from BeginPCall and is handed to both PCall, which calls with the three
            // values pushed since then, and EndPCall; the three calls must stay in this order.
            int top = func.BeginPCall();
            LuaScriptMgr.Push(L, sceneId);
            LuaScriptMgr.Push(L, (Enum)mode);
            LuaScriptMgr.PushObject(L, parms);
            func.PCall(top, 3);
            func.EndPCall(top);
        };
    }

    private static SceneManager GetSelf(IntPtr L)
    {
        // Methods are called with colon syntax from Lua, so the instance arrives at index 1.
        return (SceneManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SceneManager");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateSceneManager(IntPtr L)
    {
        // Instances can't be created from Lua: SceneManager.New always raises this error.
        LuaDLL.luaL_error(L, "SceneManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        // Each callback returns the number of values it left on the stack for Lua: 1 here and in
        // every getter, 0 in every setter and void method.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mCurSceneId(IntPtr L)
    {
        // mCurSceneId is static, so this getter never reads index 1 and works without an instance.
        LuaScriptMgr.Push(L, SceneManager.mCurSceneId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mNextSceneId(IntPtr L)
    {
        SceneManager target = GetTarget(L, "mNextSceneId");
        LuaScriptMgr.Push(L, target.mNextSceneId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onEnterScene(IntPtr L)
    {
        SceneManager target = GetTarget(L, "onEnterScene");
        // The delegate is pushed as stored, so a callback set from Lua comes back as the C#
        // closure made by GetCallBack, not as the original Lua function.
        LuaScriptMgr.Push(L, (Delegate)target.onEnterScene);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onLeaveScene(IntPtr L)
    {
        SceneManager target = GetTarget(L, "onLeaveScene");
        LuaScriptMgr.Push(L, (Delegate)target.onLeaveScene);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mEnterSceneInvoke(IntPtr L)
    {
        SceneManager target = GetTarget(L, "mEnterSceneInvoke");
        LuaScriptMgr.Push(L, target.mEnterSceneInvoke);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SkyBox(IntPtr L)
    {
        SceneManager target = GetTarget(L, "SkyBox");
        // The cast selects the UnityEngine.Object overload of Push for the material.
        LuaScriptMgr.Push(L, (UnityEngine.Object)target.SkyBox);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AutoOpenFrameID(IntPtr L)
    {
        SceneManager target = GetTarget(L, "AutoOpenFrameID");
        LuaScriptMgr.Push(L, target.AutoOpenFrameID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AutoOpenData(IntPtr L)
    {
        SceneManager target = GetTarget(L, "AutoOpenData");
        LuaScriptMgr.Push(L, target.AutoOpenData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FirstEnterCity(IntPtr L)
    {
        SceneManager target = GetTarget(L, "FirstEnterCity");
        LuaScriptMgr.Push(L, target.FirstEnterCity);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_dungeonId(IntPtr L)
    {
        SceneManager target = GetTarget(L, "m_dungeonId");
        LuaScriptMgr.Push(L, target.m_dungeonId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_State(IntPtr L)
    {
        SceneManager target = GetTarget(L, "m_State");
        // The mode goes out as an Enum, and set_m_State reads it back as a BattleMode through
        // GetNetObject.
        LuaScriptMgr.Push(L, (Enum)target.m_State);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mCurSceneId(IntPtr L)
    {
        // The value is at index 3 of (object, key, value); GetNumber yields a double and the int
        // cast drops any fraction, e.g. 1001.7 becomes 1001.
        SceneManager.mCurSceneId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mNextSceneId(IntPtr L)
    {
        SceneManager target = GetTarget(L, "mNextSceneId");
        target.mNextSceneId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onEnterScene(IntPtr L)
    {
        SceneManager target = GetTarget(L, "onEnterScene");
        target.onEnterScene = GetCallBack(L);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onLeaveScene(IntPtr L)
    {
        SceneManager target = GetTarget(L, "onLeaveScene");
        target.onLeaveScene = GetCallBack(L);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mEnterSceneInvoke(IntPtr L)
    {
        SceneManager target = GetTarget(L, "mEnterSceneInvoke");
        target.mEnterSceneInvoke = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SkyBox(IntPtr L)
    {
        SceneManager target = GetTarget(L, "SkyBox");
        // GetUnityObject converts index 3 to a Material before it is stored.
        target.SkyBox = (UnityEngine.Material)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Material));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoOpenFrameID(IntPtr L)
    {
        SceneManager target = GetTarget(L, "AutoOpenFrameID");
        target.AutoOpenFrameID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoOpenData(IntPtr L)
    {
        SceneManager target = GetTarget(L, "AutoOpenData");
        // Read as a number and cast to int, like AutoOpenFrameID, so AutoOpenData holds only whole
        // numbers.
        target.AutoOpenData = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FirstEnterCity(IntPtr L)
    {
        SceneManager target = GetTarget(L, "FirstEnterCity");
        target.FirstEnterCity = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_dungeonId(IntPtr L)
    {
        SceneManager target = GetTarget(L, "m_dungeonId");
        target.m_dungeonId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_State(IntPtr L)
    {
        SceneManager target = GetTarget(L, "m_State");
        target.m_State = (BattleMode)LuaScriptMgr.GetNetObject(L, 3, typeof(BattleMode));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ForceClearMemory(IntPtr L)
    {
        // A count of 1 allows only the instance, so sm:ForceClearMemory() takes no extra
        // arguments.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).ForceClearMemory();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int onTeamCopyChangeScene(IntPtr L)
    {
        // Exactly two values: the instance and a MulPVEChangeMapRes object at index 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        SceneManager self = GetSelf(L);
        MulPVEChangeMapRes info = (MulPVEChangeMapRes)LuaScriptMgr.GetNetObject(L, 2, typeof(MulPVEChangeMapRes));
        self.onTeamCopyChangeScene(info);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int onJobTitleChangeScene(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SceneManager self = GetSelf(L);
        JobTitleDungeonChangeMapRes info = (JobTitleDungeonChangeMapRes)LuaScriptMgr.GetNetObject(L, 2, typeof(JobTitleDungeonChangeMapRes));
        self.onJobTitleChangeScene(info);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GotoLogin(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).GotoLogin();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadScene(IntPtr L)
    {
        // Overloads are chosen by argument count and types, with the instance counted, so
        // sm:LoadScene(1001) has count 2.
        int count = LuaDLL.lua_gettop(L);

        // Instance plus scene id, matched by count alone with no type check.
        if (count == 2)
        {
            SceneManager self = GetSelf(L);
            int sceneId = (int)LuaScriptMgr.GetNumber(L, 2);
            self.LoadScene(sceneId);
            return 0;
        }

        // A three-value call with a boolean third value; LoadScene(id, mode) and
        // LoadScene(id, dungeonId) with no extras go on to the checks below.
        if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(SceneManager), typeof(int), typeof(bool)))
        {
            SceneManager self = GetSelf(L);
            int sceneId = (int)LuaScriptMgr.GetNumber(L, 2);
            bool showSight = LuaScriptMgr.GetBoolean(L, 3);
            self.LoadScene(sceneId, showSight);
            return 0;
        }

        // Instance, id and BattleMode, followed by any number of extras checked as object from
        // index 4; e.g. sm:LoadScene(1001, mode, a, b) has count 5 and passes a and b as parms.
        // This form is tried before the dungeon-id form, so arguments that pass both checks go to
        // the mode overload.
        if (LuaScriptMgr.CheckTypes(L, 1, typeof(SceneManager), typeof(int), typeof(BattleMode))
            && LuaScriptMgr.CheckParamsType(L, typeof(object), 4, count - 3))
        {
            SceneManager self = GetSelf(L);
            // The types were already checked, so the raw lua_tonumber read is enough here.
            int sceneId = (int)LuaDLL.lua_tonumber(L, 2);
            BattleMode mode = (BattleMode)LuaScriptMgr.GetLuaObject(L, 3);
            object[] parms = LuaScriptMgr.GetParamsObject(L, 4, count - 3);
            self.LoadScene(sceneId, mode, parms);
            return 0;
        }

        // Same shape with an int dungeon id in place of the mode; count - 3 counts only the values
        // after the third.
        if (LuaScriptMgr.CheckTypes(L, 1, typeof(SceneManager), typeof(int), typeof(int))
            && LuaScriptMgr.CheckParamsType(L, typeof(object), 4, count - 3))
        {
            SceneManager self = GetSelf(L);
            int sceneId = (int)LuaDLL.lua_tonumber(L, 2);
            int dungeonId = (int)LuaDLL.lua_tonumber(L, 3);
            object[] parms = LuaScriptMgr.GetParamsObject(L, 4, count - 3);
            self.LoadScene(sceneId, dungeonId, parms);
            return 0;
        }

        // Reached when no form matches, such as three values whose third is neither bool,
        // BattleMode nor int.
        LuaDLL.luaL_error(L, "invalid arguments to method: SceneManager.LoadScene");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int WaitForSkillOver(IntPtr L)
    {
        // Takes the instance plus one MapEventCofig at index 2, the same shape
        // ChangeSceneByMapEvent uses below.
        LuaScriptMgr.CheckArgsCount(L, 2);
        SceneManager self = GetSelf(L);
        MapEventCofig eventCfg = (MapEventCofig)LuaScriptMgr.GetNetObject(L, 2, typeof(MapEventCofig));
        self.WaitForSkillOver(eventCfg);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ChangeSceneByMapEvent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SceneManager self = GetSelf(L);
        MapEventCofig eventCfg = (MapEventCofig)LuaScriptMgr.GetNetObject(L, 2, typeof(MapEventCofig));
        self.ChangeSceneByMapEvent(eventCfg);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetCurrentSceneID(IntPtr L)
    {
        // Exactly two values: the instance and the scene id, read as a number and cast to int.
        LuaScriptMgr.CheckArgsCount(L, 2);
        SceneManager self = GetSelf(L);
        int sceneID = (int)LuaScriptMgr.GetNumber(L, 2);
        self.SetCurrentSceneID(sceneID);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowLoginSight(IntPtr L)
    {
        // Exactly two values: the instance and a boolean at index 2 that is passed on as
        // showSight.
        LuaScriptMgr.CheckArgsCount(L, 2);
        SceneManager self = GetSelf(L);
        bool showSight = LuaScriptMgr.GetBoolean(L, 2);
        self.ShowLoginSight(showSight);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Unity's overloaded == is used, so a destroyed object compares equal to null; any value
        // that isn't a UnityEngine.Object becomes null through the as cast.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
