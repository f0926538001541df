/*
 * Exposes FeastConfig to Lua through LuaInterface. Register builds tables of method and field
 * callbacks and passes them to LuaScriptMgr.RegisterLib under the name "FeastConfig". Each
 * callback reads its arguments from the Lua stack and calls the matching FeastConfig member. It
 * then pushes any result and returns how many values it pushed. Property accessors find their
 * receiver in stack slot 1 through GetSelf, which raises a Lua error when that slot holds no
 * FeastConfig object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class FeastConfigWrap {
    private static Type classType = typeof(FeastConfig);

    public static void Register(IntPtr L) {
        // These names are the ones Lua scripts call; New maps to the wrapper that builds an
        // instance with the parameterless constructor.
        LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
            new LuaMethod("Write", new LuaCSFunction(Write)),
            new LuaMethod("New", new LuaCSFunction(_CreateFeastConfig)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each field pairs a getter with a setter; dic gets a null setter, so Lua can read it but
        // not assign it, while m_dic can be replaced.
        LuaField[] fields = new LuaField[] {
            new LuaField("Id", new LuaCSFunction(get_Id), new LuaCSFunction(set_Id)),
            new LuaField("CameraPos", new LuaCSFunction(get_CameraPos), new LuaCSFunction(set_CameraPos)),
            new LuaField("CameraRotate", new LuaCSFunction(get_CameraRotate), new LuaCSFunction(set_CameraRotate)),
            new LuaField("lookAt1", new LuaCSFunction(get_lookAt1), new LuaCSFunction(set_lookAt1)),
            new LuaField("lookAt2", new LuaCSFunction(get_lookAt2), new LuaCSFunction(set_lookAt2)),
            new LuaField("Pos1", new LuaCSFunction(get_Pos1), new LuaCSFunction(set_Pos1)),
            new LuaField("Pos2", new LuaCSFunction(get_Pos2), new LuaCSFunction(set_Pos2)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null),
        };

        LuaScriptMgr.RegisterLib(L, "FeastConfig", typeof(FeastConfig), methods, fields, typeof(object));
    }

    /// <summary>
    /// When slot 1 is not a FeastConfig, the error text tells a Lua table (an unknown member) apart
    /// from any other value, such as nil.
    /// </summary>
    private static FeastConfig GetSelf(IntPtr L, string memberName) {
        FeastConfig obj = (FeastConfig)LuaScriptMgr.GetLuaObject(L, 1);

        if (obj == null) {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            } else {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return obj;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateFeastConfig(IntPtr L) {
        // An instance is built only when there are no arguments; any other argument count is
        // reported as a Lua error and 0 values are returned.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0) {
            LuaScriptMgr.PushObject(L, new FeastConfig());
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: FeastConfig.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L) {
        // Returns the Type cached in classType as one value; no receiver is needed.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Id(IntPtr L) {
        FeastConfig obj = GetSelf(L, "Id");
        // Getters return 1 because they push exactly one value; setters return 0 because they push
        // none.
        LuaScriptMgr.Push(L, obj.Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CameraPos(IntPtr L) {
        FeastConfig obj = GetSelf(L, "CameraPos");
        // Array properties go through PushArray, while the int Id uses Push.
        LuaScriptMgr.PushArray(L, obj.CameraPos);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CameraRotate(IntPtr L) {
        FeastConfig obj = GetSelf(L, "CameraRotate");
        LuaScriptMgr.PushArray(L, obj.CameraRotate);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lookAt1(IntPtr L) {
        FeastConfig obj = GetSelf(L, "lookAt1");
        LuaScriptMgr.PushArray(L, obj.lookAt1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lookAt2(IntPtr L) {
        FeastConfig obj = GetSelf(L, "lookAt2");
        LuaScriptMgr.PushArray(L, obj.lookAt2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Pos1(IntPtr L) {
        FeastConfig obj = GetSelf(L, "Pos1");
        LuaScriptMgr.PushArray(L, obj.Pos1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Pos2(IntPtr L) {
        FeastConfig obj = GetSelf(L, "Pos2");
        LuaScriptMgr.PushArray(L, obj.Pos2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_dic(IntPtr L) {
        // get_m_dic and get_dic push the same static dictionary, because dic just returns m_dic.
        LuaScriptMgr.PushObject(L, FeastConfig.m_dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dic(IntPtr L) {
        LuaScriptMgr.PushObject(L, FeastConfig.dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Id(IntPtr L) {
        FeastConfig obj = GetSelf(L, "Id");
        // The new value is read from slot 3, and the cast truncates the Lua number toward zero, so
        // 4.9 becomes 4 and -4.9 becomes -4.
        obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CameraPos(IntPtr L) {
        FeastConfig obj = GetSelf(L, "CameraPos");
        // GetArrayNumber<float> converts the value in slot 3 into a float array that replaces the
        // whole property, not single elements.
        obj.CameraPos = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CameraRotate(IntPtr L) {
        FeastConfig obj = GetSelf(L, "CameraRotate");
        obj.CameraRotate = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lookAt1(IntPtr L) {
        FeastConfig obj = GetSelf(L, "lookAt1");
        obj.lookAt1 = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lookAt2(IntPtr L) {
        FeastConfig obj = GetSelf(L, "lookAt2");
        obj.lookAt2 = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Pos1(IntPtr L) {
        FeastConfig obj = GetSelf(L, "Pos1");
        obj.Pos1 = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Pos2(IntPtr L) {
        FeastConfig obj = GetSelf(L, "Pos2");
        obj.Pos2 = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_dic(IntPtr L) {
        // Replacing m_dic swaps the registry that Get, Write and dic all use, so entries in the
        // old dictionary are no longer found through Get.
        FeastConfig.m_dic = (Dictionary<int, FeastConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, FeastConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int dic_Serialize(IntPtr L) {
        // Method wrappers check the exact stack size first; here it must be the instance plus one
        // string.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf takes slot 1 as the instance, as in a colon-style Lua call.
        FeastConfig obj = (FeastConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FeastConfig");
        string text = LuaScriptMgr.GetLuaString(L, 2);
        Dictionary<object, object> result = obj.dic_Serialize(text);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Get(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Get is static, so the id sits in slot 1 with no receiver; for a missing id the null
        // result from FeastConfig.Get is what gets pushed.
        int id = (int)LuaScriptMgr.GetNumber(L, 1);
        FeastConfig config = FeastConfig.Get(id);
        LuaScriptMgr.PushObject(L, config);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CollectStr(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FeastConfig obj = (FeastConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FeastConfig");
        // The row is requested as a .NET List<string> from slot 2.
        List<string> values = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
        obj.CollectStr(values);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Write(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        FeastConfig obj = (FeastConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FeastConfig");
        BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
        List<string> values = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        // Write parses the row and then adds it to the shared dictionary, so a second Write with
        // the same Id fails at Dictionary.Add.
        obj.Write(writer, values);
        return 0;
    }
}
