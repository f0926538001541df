/*
 * Binds the MonoBehaviour-derived AutoFindWidget to Lua under the same name. Instance calls take
 * the component from slot 1, and a static Get starts from a GameObject. An __eq metamethod
 * compares the wrapped Unity objects. No fields are exposed, and New always raises an error.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class AutoFindWidgetWrap
{
    private static Type classType = typeof(AutoFindWidget);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("setCallBack", new LuaCSFunction(setCallBack)),
            new LuaMethod("GetComponentByNameAndType", new LuaCSFunction(GetComponentByNameAndType)),
            new LuaMethod("GetAllComponents", new LuaCSFunction(GetAllComponents)),
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("New", new LuaCSFunction(_CreateAutoFindWidget)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Empty field list, so Lua sees only the methods registered above on this class.
        LuaField[] fields = new LuaField[0];

        LuaScriptMgr.RegisterLib(L, "AutoFindWidget", typeof(AutoFindWidget), methods, fields, typeof(MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateAutoFindWidget(IntPtr L)
    {
        // Unity components are attached to GameObjects rather than created with new, so this
        // constructor only reports an error.
        LuaDLL.luaL_error(L, "AutoFindWidget class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int setCallBack(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        AutoFindWidget widget = (AutoFindWidget)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoFindWidget");
        // With the colon syntax widget:setCallBack(f), slot 1 is the widget and slot 2 is f, which
        // is passed to the widget's setCallBack.
        LuaFunction callBack = LuaScriptMgr.GetLuaFunction(L, 2);
        widget.setCallBack(callBack);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetComponentByNameAndType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        AutoFindWidget widget = (AutoFindWidget)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoFindWidget");
        string name = LuaScriptMgr.GetLuaString(L, 2);
        string type = LuaScriptMgr.GetLuaString(L, 3);
        // The name and type are plain strings from slots 2 and 3. The result is typed as
        // UnityEngine.Object before it is pushed.
        UnityEngine.Object component = widget.GetComponentByNameAndType(name, type);
        LuaScriptMgr.Push(L, component);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetAllComponents(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AutoFindWidget widget = (AutoFindWidget)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AutoFindWidget");
        // The dictionary is pushed as a single object with PushObject rather than being built into
        // a Lua table here.
        Dictionary<string, Component> components = widget.GetAllComponents();
        LuaScriptMgr.PushObject(L, components);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // A static call, so slot 1 is the GameObject argument itself, with no self argument before
        // it.
        GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(GameObject));
        UnityEngine.Object widget = AutoFindWidget.Get(go);
        LuaScriptMgr.Push(L, widget);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's overloaded ==, under which a destroyed object compares equal
        // to null, so Lua equality follows Unity's rules rather than plain reference identity.
        bool isEqual = left == right;
        LuaScriptMgr.Push(L, isEqual);
        return 1;
    }
}
