/*
 * Exposes the MpassportManager component to Lua scripts. Register builds a table of method
 * callbacks and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the
 * manager's full type name. Each callback follows the Lua C-function convention: it reads the
 * manager from stack slot 1 and any arguments from the slots after it, converts them to C# types,
 * and calls the matching manager member. It then returns how many values it pushed back onto the
 * Lua stack. The only state the wrapper holds is the cached Type, and Register must run on a Lua
 * state before scripts can index the manager's table.
 */
using System;
using LuaInterface;
using ObveTo.JLWZ.Platform.vo;
using ObveTo.JLWZ.Core.model;

/// <summary>
/// Static glue class with no instance state; every member takes the raw Lua state pointer and works
/// only on that state's stack.
/// </summary>
public class ObveTo_JLWZ_Platform_MpassportManagerWrap
{
    /// <summary>
    /// Cached once so GetClassType can push the same Type object on every call instead of
    /// evaluating typeof each time.
    /// </summary>
    static Type classType = typeof(ObveTo.JLWZ.Platform.MpassportManager);
    /// <summary>
    /// Registers the manager's callbacks and field accessors on the given Lua state; call it once
    /// per state, before any script touches the manager's table.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs the name Lua scripts index with the static callback below that serves
        // it. New is routed to a function that always raises an error, and __eq is the equality
        // metamethod backed by Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]{
        new LuaMethod("autoShowLogin", autoShowLogin),
        new LuaMethod("Login", Login),
        new LuaMethod("cleanLoginInfo", cleanLoginInfo),
        new LuaMethod("Pay", Pay),
        new LuaMethod("ShowPlatUserCenter", ShowPlatUserCenter),
        new LuaMethod("Logout", Logout),
        new LuaMethod("OpenRealNameVertify", OpenRealNameVertify),
        new LuaMethod("OnSendAddictedReq", OnSendAddictedReq),
        new LuaMethod("OnSendAddictedByClient", OnSendAddictedByClient),
        new LuaMethod("showToolBar", showToolBar),
        new LuaMethod("hideToolBar", hideToolBar),
        new LuaMethod("SetGameStatus", SetGameStatus),
        new LuaMethod("QuiteAction", QuiteAction),
        new LuaMethod("InputHome", InputHome),
        new LuaMethod("QuiteLogin", QuiteLogin),
        new LuaMethod("CommitFirstCharge", CommitFirstCharge),
        new LuaMethod("CommitLevelToPlat", CommitLevelToPlat),
        new LuaMethod("CommitVipToPlat", CommitVipToPlat),
        new LuaMethod("CommitCustomEvents", CommitCustomEvents),
        new LuaMethod("CallBackBtnPopService", CallBackBtnPopService),
        new LuaMethod("CallBackBtnPop", CallBackBtnPop),
        new LuaMethod("showPoppaceRedPoint", showPoppaceRedPoint),
        new LuaMethod("setHasSendCommentReward", setHasSendCommentReward),
        new LuaMethod("loginout", loginout),
        new LuaMethod("loginfail", loginfail),
        new LuaMethod("loginsuccess", loginsuccess),
        new LuaMethod("payclosed", payclosed),
        new LuaMethod("PrepareClientRechargeReq", PrepareClientRechargeReq),
        new LuaMethod("callbackRechargeRes", callbackRechargeRes),
        new LuaMethod("QuitApplication", QuitApplication),
		new LuaMethod("New", _CreateObveTo_JLWZ_Platform_MpassportManager),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
		};


        // Each field pairs a Lua-visible name with a getter and an optional setter. A null setter
        // leaves the field read-only from Lua, so IsPopHaveLogin is the only field a script can
        // assign.
        LuaField[] fields = new LuaField[]{
		new LuaField("Instance", get_Instance, null),
		new LuaField("useSDK", get_useSDK, null),
		new LuaField("HaveLogin", get_HaveLogin, null),
		new LuaField("IsViewCancelInLogin", get_IsViewCancelInLogin, null),
		new LuaField("GetSDKType", get_GetSDKType, null),
		new LuaField("useDefaultQuit", get_useDefaultQuit, null),
		new LuaField("IsPopLogin", get_IsPopLogin, null),
		new LuaField("IsPopHaveLogin", get_IsPopHaveLogin, set_IsPopHaveLogin),
		};

        // The last argument passes BehaviourBase as the base type, so RegisterLib can link the
        // manager's table to the one registered for that type.
        LuaScriptMgr.RegisterLib(L, "ObveTo.JLWZ.Platform.MpassportManager", typeof(ObveTo.JLWZ.Platform.MpassportManager), regs, fields, typeof(SimpleFramework.BehaviourBase));
    }

    /// <summary>
    /// Bound to New so that a script calling ObveTo.JLWZ.Platform.MpassportManager.New() gets a
    /// clear error instead of an object; scripts must get an existing manager instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateObveTo_JLWZ_Platform_MpassportManager(IntPtr L)
    {
        // luaL_error raises a Lua error with this message, so the return below is not reached in a
        // normal Lua error path.
        LuaDLL.luaL_error(L, "ObveTo.JLWZ.Platform.MpassportManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type so Lua code can pass it to other C# calls that expect a
        // System.Type; one result is returned.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        // Slot 1 holds whatever the field was indexed on. If it is a C# object of another type,
        // the cast on the next line throws InvalidCastException instead of reaching the Lua error
        // branch.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        // A null here means slot 1 did not map to a C# object, so the getter raises a Lua error
        // instead of dereferencing it.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // The message depends on the Lua type in slot 1. A plain Lua table means the script
            // indexed a name the table lacks, while nil or any other type means the script indexed
            // a missing value.
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Instance");
            else
                LuaDLL.luaL_error(L, "attempt to index Instance on a nil value");
        }

        // Unlike the other getters, this one uses PushObject, because Instance is a reference-type
        // value rather than a bool or primitive handled by the Push overloads.
        LuaScriptMgr.PushObject(L, obj.Instance);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_useSDK(IntPtr L)
    {
        // Same lookup and guard as get_Instance; only the member name in the messages and the
        // value read differ.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name useSDK");
            else
                LuaDLL.luaL_error(L, "attempt to index useSDK on a nil value");
        }

        // The value is read from the manager on every access, so Lua sees the current setting and
        // not a copy taken at registration.
        LuaScriptMgr.Push(L, obj.useSDK);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HaveLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name HaveLogin");
            else
                LuaDLL.luaL_error(L, "attempt to index HaveLogin on a nil value");
        }

        // One result is pushed, so a Lua expression such as mgr.HaveLogin evaluates directly to
        // the value C# holds at that moment.
        LuaScriptMgr.Push(L, obj.HaveLogin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsViewCancelInLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name IsViewCancelInLogin");
            else
                LuaDLL.luaL_error(L, "attempt to index IsViewCancelInLogin on a nil value");
        }

        LuaScriptMgr.Push(L, obj.IsViewCancelInLogin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GetSDKType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name GetSDKType");
            else
                LuaDLL.luaL_error(L, "attempt to index GetSDKType on a nil value");
        }

        // GetSDKType is exposed as a read-only field, not as a callable method, so scripts read it
        // without parentheses.
        LuaScriptMgr.Push(L, obj.GetSDKType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_useDefaultQuit(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name useDefaultQuit");
            else
                LuaDLL.luaL_error(L, "attempt to index useDefaultQuit on a nil value");
        }

        LuaScriptMgr.Push(L, obj.useDefaultQuit);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsPopLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name IsPopLogin");
            else
                LuaDLL.luaL_error(L, "attempt to index IsPopLogin on a nil value");
        }

        // Read-only from Lua; the field table gives IsPopLogin no setter, so a script cannot
        // assign it through this wrapper.
        LuaScriptMgr.Push(L, obj.IsPopLogin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsPopHaveLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name IsPopHaveLogin");
            else
                LuaDLL.luaL_error(L, "attempt to index IsPopHaveLogin on a nil value");
        }

        // Reads the value that set_IsPopHaveLogin below writes, so a script can assign the flag
        // and read it back.
        LuaScriptMgr.Push(L, obj.IsPopHaveLogin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsPopHaveLogin(IntPtr L)
    {
        // Setter shares the getter's guard, so assigning through nil or through an unrelated table
        // raises the same errors as reading.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name IsPopHaveLogin");
            else
                LuaDLL.luaL_error(L, "attempt to index IsPopHaveLogin on a nil value");
        }

        // The new value is taken from slot 3; slot 1 is the manager, and slot 2 is skipped in this
        // setter's stack layout. Nothing is returned to Lua, hence 0.
        obj.IsPopHaveLogin = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int autoShowLogin(IntPtr L)
    {
        // The count includes the manager itself, so a colon call mgr:autoShowLogin() supplies
        // exactly the one slot this requires.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Fetches the manager from slot 1 as a Unity object; the type name string is passed along
        // to the lookup for that check.
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.autoShowLogin();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Login(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.Login();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int cleanLoginInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.cleanLoginInfo();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Pay(IntPtr L)
    {
        // Six slots: the manager, one number and four strings. A call mgr:Pay(amount, a, b, c, d)
        // satisfies this, and any other count is rejected before a value is read.
        LuaScriptMgr.CheckArgsCount(L, 6);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // Lua numbers arrive as double and are narrowed to float. For example, 16777217 cannot be
        // held exactly by a float and becomes 16777216, so large or very precise amounts lose
        // digits here.
        float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
        string arg1 = LuaScriptMgr.GetLuaString(L, 3);
        string arg2 = LuaScriptMgr.GetLuaString(L, 4);
        string arg3 = LuaScriptMgr.GetLuaString(L, 5);
        string arg4 = LuaScriptMgr.GetLuaString(L, 6);
        // The four strings are forwarded in stack order: slot 3 goes to the second parameter, and
        // so on through slot 6.
        obj.Pay(arg0, arg1, arg2, arg3, arg4);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowPlatUserCenter(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.ShowPlatUserCenter();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Logout(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.Logout();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenRealNameVertify(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.OpenRealNameVertify();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnSendAddictedReq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.OnSendAddictedReq();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnSendAddictedByClient(IntPtr L)
    {
        // Two slots, the manager and one string, so mgr:OnSendAddictedByClient(s) is the only
        // accepted shape.
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.OnSendAddictedByClient(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int showToolBar(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.showToolBar();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int hideToolBar(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.hideToolBar();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetGameStatus(IntPtr L)
    {
        // No CheckArgsCount here, because SetGameStatus is variadic; the stack height read here
        // decides how many trailing strings are collected.
        int count = LuaDLL.lua_gettop(L);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // Slot 2 must hold a GameStatusMode value; GetNetObject is asked for exactly that type.
        ObveTo.JLWZ.Platform.vo.GameStatusMode arg0 = (ObveTo.JLWZ.Platform.vo.GameStatusMode)LuaScriptMgr.GetNetObject(L, 2, typeof(ObveTo.JLWZ.Platform.vo.GameStatusMode));
        // Everything after the first two slots becomes the string array. For example,
        // mgr:SetGameStatus(mode, "a", "b") leaves 4 slots, so 4 - 2 = 2 strings are read starting
        // at slot 3. A call with only the mode leaves 2 slots and asks for 0 strings.
        string[] arg1 = LuaScriptMgr.GetParamsString(L, 3, count - 2);
        obj.SetGameStatus(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int QuiteAction(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.QuiteAction();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InputHome(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.InputHome();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int QuiteLogin(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.QuiteLogin();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CommitFirstCharge(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.CommitFirstCharge();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CommitLevelToPlat(IntPtr L)
    {
        // Three slots: the manager plus two numbers, forwarded in order as the two int parameters.
        LuaScriptMgr.CheckArgsCount(L, 3);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // The double-to-int cast truncates toward zero. For example, 3.9 becomes 3 and -2.5
        // becomes -2, so fractional values from Lua are silently dropped.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.CommitLevelToPlat(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CommitVipToPlat(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // Same truncation as CommitLevelToPlat applies to the single VIP value read from slot 2.
        obj.CommitVipToPlat(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CommitCustomEvents(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // The event text is passed through unchanged; no parsing or validation happens in the
        // wrapper.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.CommitCustomEvents(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CallBackBtnPopService(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.CallBackBtnPopService();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CallBackBtnPop(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        obj.CallBackBtnPop();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int showPoppaceRedPoint(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // The number in slot 2 is truncated to int before it reaches the manager, in the same way
        // as the level values.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.showPoppaceRedPoint(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int setHasSendCommentReward(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // Each string-taking callback from here on reads exactly one string from slot 2, after
        // CheckArgsCount has confirmed two slots.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.setHasSendCommentReward(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int loginout(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.loginout(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int loginfail(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // Lua code can invoke this and the neighbouring login handlers directly, passing the
        // string that the manager method receives.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.loginfail(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int loginsuccess(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.loginsuccess(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int payclosed(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.payclosed(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PrepareClientRechargeReq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // Only the wrapper conversion happens here; what the string holds is left to
        // PrepareClientRechargeReq.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.PrepareClientRechargeReq(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int callbackRechargeRes(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // Slot 2 must carry a ClientRechargeRes object created on the C# side; GetNetObject is
        // asked for that exact type before the cast.
        ClientRechargeRes arg0 = (ClientRechargeRes)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientRechargeRes));
        obj.callbackRechargeRes(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int QuitApplication(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ObveTo.JLWZ.Platform.MpassportManager obj = (ObveTo.JLWZ.Platform.MpassportManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ObveTo.JLWZ.Platform.MpassportManager");
        // Like every method callback here, this returns 0, so the Lua call yields no values even
        // if the manager method does something visible.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.QuitApplication(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Lua invokes __eq with both operands, so exactly two slots are required.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as-cast yields null for anything that is not a UnityEngine.Object, including plain
        // Lua values that map to no C# object.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // This uses UnityEngine.Object's overloaded ==, so two nulls compare equal. If neither
        // operand is a Unity object, the result pushed to Lua is true.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
