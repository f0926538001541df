/*
 * Exposes TabLuaBehaviour to Lua through LuaScriptMgr.RegisterLib, with BehaviourBase as the
 * registered base type and no field accessors. Each callback takes the instance from stack slot 1
 * via GetSelf and forwards the rest of the stack to the matching method. AddClick and AddPress are
 * overloaded in C#, so their callbacks pick the overload from the number of values on the stack
 * rather than checking one fixed count.
 */
using System;
using UnityEngine;
using LuaInterface;
using SimpleFramework;

public class SimpleFramework_TabLuaBehaviourWrap
{
    static Type classType = typeof(TabLuaBehaviour);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("UpdateView", UpdateView),
            new LuaMethod("AddClick", AddClick),
            new LuaMethod("AddPress", AddPress),
            new LuaMethod("ClearEvent", ClearEvent),
            new LuaMethod("ClearClick", ClearClick),
            new LuaMethod("New", _CreateSimpleFramework_TabLuaBehaviour),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // No static fields are exposed, so an empty array is registered.
        LuaField[] fields = new LuaField[0];

        LuaScriptMgr.RegisterLib(L, "SimpleFramework.TabLuaBehaviour", typeof(TabLuaBehaviour), regs, fields, typeof(BehaviourBase));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateSimpleFramework_TabLuaBehaviour(IntPtr L)
    {
        LuaDLL.luaL_error(L, "SimpleFramework.TabLuaBehaviour class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    static TabLuaBehaviour GetSelf(IntPtr L)
    {
        return (TabLuaBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.TabLuaBehaviour");
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UpdateView(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        TabLuaBehaviour self = GetSelf(L);
        bool init = LuaScriptMgr.GetBoolean(L, 2);
        self.UpdateView(init);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddClick(IntPtr L)
    {
        // lua_gettop gives the number of stack values including self: 3 means object and function,
        // 4 adds a value stored on the listener, and any other count raises a Lua error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            TabLuaBehaviour self = GetSelf(L);
            GameObject button = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            self.AddClick(button, func);
            return 0;
        }

        if (count == 4)
        {
            TabLuaBehaviour self = GetSelf(L);
            GameObject button = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            // The extra value is taken as a plain object and becomes the listener's parameter
            // inside AddClick.
            object args = LuaScriptMgr.GetVarObject(L, 4);
            self.AddClick(button, func, args);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.TabLuaBehaviour.AddClick");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddPress(IntPtr L)
    {
        // Same dispatch as AddClick: 3 values bind a press function, 4 also set the listener
        // parameter, and anything else is an error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            TabLuaBehaviour self = GetSelf(L);
            GameObject obj = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            self.AddPress(obj, func);
            return 0;
        }

        if (count == 4)
        {
            TabLuaBehaviour self = GetSelf(L);
            GameObject obj = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            object args = LuaScriptMgr.GetVarObject(L, 4);
            self.AddPress(obj, func, args);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.TabLuaBehaviour.AddPress");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearEvent(IntPtr L)
    {
        // ClearEvent and ClearClick take no arguments besides self, so exactly 1 stack value is
        // required.
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).ClearEvent();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        GetSelf(L).ClearClick();
        return 0;
    }

    /// <summary>
    /// Equality casts both operands with as, so values that are not Unity objects become null and
    /// compare equal to each other.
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
