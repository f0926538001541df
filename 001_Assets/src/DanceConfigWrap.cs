/*
 * Exposes the DanceConfig class to Lua scripts by registering a library table that maps Lua names
 * to static C# callbacks. Each callback reads its arguments from the Lua stack, calls or touches
 * the matching DanceConfig member, pushes any result back, and returns how many values it pushed.
 * Instance getters and setters find their target through GetSelf, which turns a missing object
 * into a Lua error. The static dictionaries m_dic and dic are reached without any instance, so
 * every Lua caller sees the same shared data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class DanceConfigWrap
{
    /// <summary>
    /// Cached once so GetClassType can push the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(DanceConfig);

    /// <summary>
    /// Must run against a live Lua state before scripts use the name DanceConfig; it passes both
    /// tables and the base type object to RegisterLib in one step.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs the Lua-visible name with its callback, so Lua "New" reaches
        // _CreateDanceConfig and Lua "Get" reaches the static lookup.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", dic_Serialize),
            new LuaMethod("Get", Get),
            new LuaMethod("CollectStr", CollectStr),
            new LuaMethod("Write", Write),
            new LuaMethod("New", _CreateDanceConfig),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each field pairs a getter with a setter for Lua property access; dic gets null for its
        // setter, which leaves it readable but not assignable from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Id", get_Id, set_Id),
            new LuaField("Minx", get_Minx, set_Minx),
            new LuaField("Maxx", get_Maxx, set_Maxx),
            new LuaField("Minz", get_Minz, set_Minz),
            new LuaField("Maxz", get_Maxz, set_Maxz),
            new LuaField("Y", get_Y, set_Y),
            new LuaField("Disdance", get_Disdance, set_Disdance),
            new LuaField("Line", get_Line, set_Line),
            new LuaField("Row", get_Row, set_Row),
            new LuaField("CameraY", get_CameraY, set_CameraY),
            new LuaField("CameraZ", get_CameraZ, set_CameraZ),
            new LuaField("CameraX", get_CameraX, set_CameraX),
            new LuaField("Direction1", get_Direction1, set_Direction1),
            new LuaField("Direction2", get_Direction2, set_Direction2),
            new LuaField("Disdanceadjust", get_Disdanceadjust, set_Disdanceadjust),
            new LuaField("DanceBgm", get_DanceBgm, set_DanceBgm),
            new LuaField("m_dic", get_m_dic, set_m_dic),
            new LuaField("dic", get_dic, null),
        };

        LuaScriptMgr.RegisterLib(L, "DanceConfig", typeof(DanceConfig), methods, fields, typeof(object));
    }

    /// <summary>
    /// 取得第一个参数上的配置对象，为空时报告Lua错误
    /// </summary>
    private static DanceConfig GetSelf(IntPtr L, string member)
    {
        // Index 1 holds the object the member was looked up on, the usual first argument of Lua
        // index and newindex calls.
        DanceConfig config = (DanceConfig)LuaScriptMgr.GetLuaObject(L, 1);
        if (config == null)
        {
            // A plain table in slot 1 means the member was looked up on something other than a
            // bound DanceConfig, so the message names the member instead of reporting nil.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return config;
    }

    #region construction
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateDanceConfig(IntPtr L)
    {
        // The constructor takes no arguments, so New() with an empty stack builds a default
        // instance and any extra argument is rejected.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            DanceConfig config = new DanceConfig();
            LuaScriptMgr.PushObject(L, config);
            return 1;
        }
        // luaL_error raises a Lua error carrying this message; the 0 return only satisfies the C#
        // signature.
        LuaDLL.luaL_error(L, "invalid arguments to method: DanceConfig.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the System.Type itself rather than an instance, so Lua can pass it on wherever a
        // type is expected.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    #endregion

    #region get
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Id(IntPtr L)
    {
        // The member name passed here only feeds the error text when slot 1 does not hold a
        // config.
        DanceConfig config = GetSelf(L, "Id");
        // Returning 1 tells Lua one value was pushed as the field's result.
        LuaScriptMgr.Push(L, config.Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Minx(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Minx");
        LuaScriptMgr.Push(L, config.Minx);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Maxx(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Maxx");
        LuaScriptMgr.Push(L, config.Maxx);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Minz(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Minz");
        LuaScriptMgr.Push(L, config.Minz);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Maxz(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Maxz");
        LuaScriptMgr.Push(L, config.Maxz);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Y(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Y");
        LuaScriptMgr.Push(L, config.Y);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Disdance(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Disdance");
        LuaScriptMgr.Push(L, config.Disdance);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Line(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Line");
        LuaScriptMgr.Push(L, config.Line);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Row(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Row");
        LuaScriptMgr.Push(L, config.Row);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CameraY(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "CameraY");
        LuaScriptMgr.Push(L, config.CameraY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CameraZ(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "CameraZ");
        LuaScriptMgr.Push(L, config.CameraZ);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CameraX(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "CameraX");
        LuaScriptMgr.Push(L, config.CameraX);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Direction1(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Direction1");
        LuaScriptMgr.Push(L, config.Direction1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Direction2(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Direction2");
        LuaScriptMgr.Push(L, config.Direction2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Disdanceadjust(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Disdanceadjust");
        LuaScriptMgr.Push(L, config.Disdanceadjust);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DanceBgm(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "DanceBgm");
        // DanceBgm is pushed with PushArray instead of Push, so it reaches Lua as an array value
        // and not as a single number.
        LuaScriptMgr.PushArray(L, config.DanceBgm);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_dic(IntPtr L)
    {
        // m_dic is static, so this getter reads no self argument and every instance reports the
        // same dictionary.
        LuaScriptMgr.PushObject(L, DanceConfig.m_dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dic(IntPtr L)
    {
        // Like m_dic, dic is static and shared; Lua can only read it because Register gave it no
        // setter.
        LuaScriptMgr.PushObject(L, DanceConfig.dic);
        return 1;
    }
    #endregion

    #region set
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Id(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Id");
        // Slot 3 holds the assigned value, after the object in slot 1 and the key in slot 2; the
        // int cast truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
        config.Id = (int)LuaScriptMgr.GetNumber(L, 3);
        // Setters push nothing, so they return 0 results.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Minx(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Minx");
        config.Minx = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Maxx(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Maxx");
        config.Maxx = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Minz(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Minz");
        config.Minz = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Maxz(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Maxz");
        config.Maxz = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Y(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Y");
        config.Y = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Disdance(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Disdance");
        config.Disdance = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Line(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Line");
        config.Line = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Row(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Row");
        config.Row = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CameraY(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "CameraY");
        // Camera and direction fields are floats, so the Lua number is narrowed from double and
        // may lose precision but keeps its fraction, for example 1.5 stays 1.5.
        config.CameraY = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CameraZ(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "CameraZ");
        config.CameraZ = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CameraX(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "CameraX");
        config.CameraX = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Direction1(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Direction1");
        config.Direction1 = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Direction2(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Direction2");
        config.Direction2 = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Disdanceadjust(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "Disdanceadjust");
        config.Disdanceadjust = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_DanceBgm(IntPtr L)
    {
        DanceConfig config = GetSelf(L, "DanceBgm");
        // The whole array is replaced by one read from slot 3, so Lua must assign a complete new
        // array rather than change single items through this setter.
        config.DanceBgm = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_dic(IntPtr L)
    {
        // Assigning here replaces the static dictionary for all DanceConfig users at once, not
        // just for one instance.
        DanceConfig.m_dic = (Dictionary<int, DanceConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, DanceConfig>));
        return 0;
    }
    #endregion

    #region function
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int dic_Serialize(IntPtr L)
    {
        // Exactly two arguments are required, the instance and the string, so a call that drops
        // self or adds extras fails here before any conversion.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf checks slot 1 by the class name given here, so calling with a dot
        // instead of a colon fails at this point.
        DanceConfig config = (DanceConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DanceConfig");
        // The string in slot 2 is handed unchanged to the instance method, and its dictionary
        // result is pushed back as a single object.
        string str = LuaScriptMgr.GetLuaString(L, 2);
        Dictionary<object, object> result = config.dic_Serialize(str);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        // Get is static, so its one argument is the key itself and no instance is expected.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Lua numbers are cast to int, so a key of 3.9 looks up 3.
        int key = (int)LuaScriptMgr.GetNumber(L, 1);
        DanceConfig config = DanceConfig.Get(key);
        // Whatever DanceConfig.Get returns for the key is pushed unchanged as the single result.
        LuaScriptMgr.PushObject(L, config);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CollectStr(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        DanceConfig config = (DanceConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DanceConfig");
        // The list comes from Lua as a bound .NET object, so CollectStr works directly on that
        // List<string>.
        List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
        config.CollectStr(list);
        // Nothing is pushed; Lua sees the effect only through the list it passed in.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Write(IntPtr L)
    {
        // Three arguments are required: the instance, a BinaryWriter and a string list, in that
        // order.
        LuaScriptMgr.CheckArgsCount(L, 3);
        DanceConfig config = (DanceConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DanceConfig");
        BinaryWriter bw = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
        List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        // The writer and list are the same objects Lua passed in, so output lands in that writer's
        // stream and nothing is returned to Lua.
        config.Write(bw, list);
        return 0;
    }
    #endregion
}
