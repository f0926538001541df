/*
 * Exposes one manager class to Lua scripts by registering a table of static callbacks under the
 * class's full dotted name. Each callback reads its arguments from the Lua stack, with the manager
 * instance in slot 1, and forwards them to the matching instance member. It then pushes any result
 * and returns how many values it pushed. Field access goes through getter and setter pairs listed
 * beside the methods. Register must run against a Lua state before scripts can call New or any
 * member.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state; only the static type handle and the static callbacks are used once
/// Register has run.
/// </summary>
public class Assets_Scripts_Manager_databranch_Data_MainInterfaceManagerWrap
{
	public Assets_Scripts_Manager_databranch_Data_MainInterfaceManagerWrap()
	{
	}

    /// <summary>
    /// GetClassType pushes this handle so Lua code can obtain the managed Type.
    /// </summary>
    private static System.Type classType = typeof(Assets.Scripts.Manager.databranch.Data_MainInterfaceManager);

    /// <summary>
    /// Builds the method and field tables and hands both to LuaScriptMgr.RegisterLib under the name
    /// scripts use to reach the class.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // Each entry binds the name visible in Lua to a callback below; "New" maps to the
        // constructor callback rather than an instance method.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("SetNeedRefreshChat", SetNeedRefreshChat),
            new LuaMethod("GetNeedRefreshChat", GetNeedRefreshChat),
            new LuaMethod("Init", Init),
            new LuaMethod("Clear", Clear),
            new LuaMethod("GetBtnRedPointbyType", GetBtnRedPointbyType),
            new LuaMethod("GetMainInterfaceConfigByType", GetMainInterfaceConfigByType),
            new LuaMethod("BtnAnim", BtnAnim),
            new LuaMethod("MainCityMoveTo", MainCityMoveTo),
            new LuaMethod("ClickNpc", ClickNpc),
            new LuaMethod("SetFuncRedPointState", SetFuncRedPointState),
            new LuaMethod("HaveRedPointByServer", HaveRedPointByServer),
            new LuaMethod("Destroy", Destroy),
            new LuaMethod("Update", Update),
            new LuaMethod("New", _CreateAssets_Scripts_Manager_databranch_Data_MainInterfaceManager),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a getter with a setter; needUpdate has a null setter, so it is
        // registered without a setter from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("list_mainInterfaceConfig", get_list_mainInterfaceConfig, set_list_mainInterfaceConfig),
            new LuaField("dic_redPoint", get_dic_redPoint, set_dic_redPoint),
            new LuaField("NeedRefreshChat", get_NeedRefreshChat, set_NeedRefreshChat),
            new LuaField("needUpdate", get_needUpdate, null),
        };

        // The final typeof(System.Object) argument is passed as the base type for the registered
        // library.
        LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager", typeof(Assets.Scripts.Manager.databranch.Data_MainInterfaceManager), regs, fields, typeof(System.Object));
    }

    /// <summary>
    /// The attribute marks the static method as a LuaCSFunction callback that native Lua code
    /// invokes, which ahead-of-time compiled platforms need in order to call it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateAssets_Scripts_Manager_databranch_Data_MainInterfaceManager(IntPtr L)
    {
        // lua_gettop gives the number of values on the stack, which here are the arguments passed
        // to New.
        int count = LuaDLL.lua_gettop(L);

        // Only the argument-free constructor is bound, so New() succeeds and New(x) reaches the
        // error branch.
        if (count == 0)
        {
            Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = new Assets.Scripts.Manager.databranch.Data_MainInterfaceManager();
            // The new instance is pushed as a userdata, and the 1 returned tells Lua that one
            // result is on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // luaL_error raises a Lua error carrying this message instead of returning a value to
            // the script.
            LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.Data_MainInterfaceManager.New");
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Field getters receive the indexed object in slot 1 and push the field's current value as
    /// their single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_list_mainInterfaceConfig(IntPtr L)
    {
        // GetLuaObject turns slot 1 into its managed object, and the cast then requires the
        // manager type.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)o;

        // A null object gets one of two messages: a Lua table in slot 1 is reported as an unknown
        // member name, and any other value as indexing a nil value.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name list_mainInterfaceConfig");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index list_mainInterfaceConfig on a nil value");
            }
        }

        // PushObject hands Lua a reference to the list object itself.
        LuaScriptMgr.PushObject(L, obj.list_mainInterfaceConfig);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dic_redPoint(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name dic_redPoint");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index dic_redPoint on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.dic_redPoint);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_NeedRefreshChat(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NeedRefreshChat");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NeedRefreshChat on a nil value");
            }
        }

        // The bool is pushed as a Lua boolean.
        LuaScriptMgr.Push(L, obj.NeedRefreshChat);
        return 1;
    }

    /// <summary>
    /// Read-only from Lua, because Register gives this field no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_needUpdate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name needUpdate");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index needUpdate on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.needUpdate);
        return 1;
    }

    /// <summary>
    /// Setters follow the same object check as the getters, then take the new value from slot 3,
    /// after the object in slot 1 and the key in slot 2, and push nothing, so they return 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_list_mainInterfaceConfig(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name list_mainInterfaceConfig");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index list_mainInterfaceConfig on a nil value");
            }
        }

        // GetNetObject fetches slot 3 as a managed object of the requested List type, and the cast
        // stores it directly in the field.
        obj.list_mainInterfaceConfig = (System.Collections.Generic.List<MainInterfaceConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MainInterfaceConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dic_redPoint(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name dic_redPoint");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index dic_redPoint on a nil value");
            }
        }

        // The dictionary is keyed by Int32 and is stored the same way as the list above.
        obj.dic_redPoint = (System.Collections.Generic.Dictionary<System.Int32,RedIconInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,RedIconInfo>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_NeedRefreshChat(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NeedRefreshChat");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NeedRefreshChat on a nil value");
            }
        }

        // GetBoolean reads slot 3 as a bool for the field.
        obj.NeedRefreshChat = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Instance method callbacks count self, so CheckArgsCount(L, 2) means the instance plus one
    /// argument, as in obj:SetNeedRefreshChat(true).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetNeedRefreshChat(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf fetches slot 1 as the instance, and the type name string is passed
        // along for reporting when slot 1 is not one.
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
        obj.SetNeedRefreshChat(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetNeedRefreshChat(IntPtr L)
    {
        // A count of 1 means only the instance, so obj:GetNeedRefreshChat() takes no further
        // arguments; the bool result is pushed and 1 is returned.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        bool ret = obj.GetNeedRefreshChat();
        LuaScriptMgr.Push(L, ret);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Init, Clear, Destroy and Update take only the instance and push nothing back.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        obj.Init();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Clear(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        obj.Clear();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetBtnRedPointbyType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        // The Lua number is cast to int, which truncates toward zero, so a type passed as 3.7 is
        // looked up as 3.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        bool o = obj.GetBtnRedPointbyType(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetMainInterfaceConfigByType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // The method returns a LuaTable, which is pushed back to the script as its single result.
        LuaInterface.LuaTable o = obj.GetMainInterfaceConfigByType(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int BtnAnim(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        // GetUnityObject reads slots 2 and 3 as UnityEngine.GameObject, and both go to BtnAnim in
        // that order.
        UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
        UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        obj.BtnAnim(arg0,arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int MainCityMoveTo(IntPtr L)
    {
        // This callback skips CheckArgsCount because its last parameter takes a variable number of
        // values, so the total count is kept to size that tail.
        int count = LuaDLL.lua_gettop(L);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        // Slots 3 to 5 are converted to float and slot 7 is truncated to int, with the string
        // arguments read from slots 2, 6, 8 and 9.
        float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
        float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
        float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
        string arg4 = LuaScriptMgr.GetLuaString(L, 6);
        int arg5 = (int)LuaScriptMgr.GetNumber(L, 7);
        string arg6 = LuaScriptMgr.GetLuaString(L, 8);
        string arg7 = LuaScriptMgr.GetLuaString(L, 9);
        // Everything from slot 10 onward becomes the params array: with 11 values on the stack,
        // count - 9 = 2, so slots 10 and 11 are collected, and with exactly 9 values the array
        // length is 0.
        object[] objs8 = LuaScriptMgr.GetParamsObject(L, 10, count - 9);
        obj.MainCityMoveTo(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,objs8);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClickNpc(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        // The single string argument is read from slot 2 and passed straight to ClickNpc.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.ClickNpc(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetFuncRedPointState(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        // As with the other integer arguments, the Lua number is truncated to int before it
        // reaches the manager.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.SetFuncRedPointState(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int HaveRedPointByServer(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        // The bool answer for the given type is pushed back, so Lua receives true or false as one
        // result.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        bool o = obj.HaveRedPointByServer(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Destroy(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        obj.Destroy();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Update(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Assets.Scripts.Manager.databranch.Data_MainInterfaceManager obj = (Assets.Scripts.Manager.databranch.Data_MainInterfaceManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_MainInterfaceManager");
        obj.Update();
        return 0;
    }
}
