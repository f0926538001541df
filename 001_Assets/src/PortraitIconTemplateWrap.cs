/*
 * Exposes PortraitIconTemplate to Lua. Register builds two tables of static callbacks: one for
 * methods and one for fields. It registers them under the name "PortraitIconTemplate", with
 * MonoBehaviour passed as the base type. Each callback reads its inputs from the Lua stack L,
 * calls the matching member, pushes any result, and returns how many values it pushed. Instance
 * field accessors find their object at stack index 1 through GetSelf, and setters read the new
 * value at index 3. The method wrappers first check the argument count and then fetch self with
 * GetUnityObjectSelf. Every callback carries MonoPInvokeCallback, which Mono's ahead-of-time
 * compilation needs for static methods handed to native code.
 */
using System;
using LuaInterface;
using Logic;

public class PortraitIconTemplateWrap
{
    /// <summary>
    /// Cached once and pushed by GetClassType.
    /// </summary>
    private static Type classType = typeof(PortraitIconTemplate);

    public static void Register(IntPtr L)
    {
        // Each entry binds a Lua-visible name to a callback. "New" always raises an error, and
        // "__eq" is the Lua equality metamethod, so == in Lua goes through Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("InitPortrait", new LuaCSFunction(InitPortrait)),
            new LuaMethod("InitPVPPortrait", new LuaCSFunction(InitPVPPortrait)),
            new LuaMethod("InitBossRushPortrait", new LuaCSFunction(InitBossRushPortrait)),
            new LuaMethod("SetSelected", new LuaCSFunction(SetSelected)),
            new LuaMethod("SetIconEnable", new LuaCSFunction(SetIconEnable)),
            new LuaMethod("ShowEquipUserSymbol", new LuaCSFunction(ShowEquipUserSymbol)),
            new LuaMethod("New", new LuaCSFunction(_CreatePortraitIconTemplate)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each field pairs a getter with a setter. SelectedInstance is static, yet it is listed
        // here with the instance fields, and its accessors skip GetSelf.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("bkgSprite", new LuaCSFunction(get_bkgSprite), new LuaCSFunction(set_bkgSprite)),
            new LuaField("iconSprite", new LuaCSFunction(get_iconSprite), new LuaCSFunction(set_iconSprite)),
            new LuaField("selector", new LuaCSFunction(get_selector), new LuaCSFunction(set_selector)),
            new LuaField("monsterName", new LuaCSFunction(get_monsterName), new LuaCSFunction(set_monsterName)),
            new LuaField("equipUser", new LuaCSFunction(get_equipUser), new LuaCSFunction(set_equipUser)),
            new LuaField("sp_captain", new LuaCSFunction(get_sp_captain), new LuaCSFunction(set_sp_captain)),
            new LuaField("RoleID", new LuaCSFunction(get_RoleID), new LuaCSFunction(set_RoleID)),
            new LuaField("SelectedInstance", new LuaCSFunction(get_SelectedInstance), new LuaCSFunction(set_SelectedInstance)),
            new LuaField("IsCaptain", new LuaCSFunction(get_IsCaptain), new LuaCSFunction(set_IsCaptain)),
        };

        LuaScriptMgr.RegisterLib(L, "PortraitIconTemplate", typeof(PortraitIconTemplate), methods, fields, typeof(UnityEngine.MonoBehaviour));
    }

    /// <summary>
    /// Converts stack index 1 to the component. If that fails, it raises a Lua error whose text
    /// depends on the value there. For memberName "RoleID", a table gives "unknown member name
    /// RoleID", and anything else gives "attempt to index RoleID on a nil value". In the Lua C API,
    /// luaL_error does not return, so callers reach their next line only with a non-null self.
    /// </summary>
    private static PortraitIconTemplate GetSelf(IntPtr L, string memberName)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PortraitIconTemplate self = (PortraitIconTemplate)obj;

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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreatePortraitIconTemplate(IntPtr L)
    {
        // Unity creates MonoBehaviours itself, so Lua cannot build one with New; the return after
        // the error is not reached.
        LuaDLL.luaL_error(L, "PortraitIconTemplate class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the System.Type as a single result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_bkgSprite(IntPtr L)
    {
        // Typical getter: find the instance, push the field's current value, and report one
        // result.
        PortraitIconTemplate self = GetSelf(L, "bkgSprite");
        LuaScriptMgr.Push(L, self.bkgSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iconSprite(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "iconSprite");
        LuaScriptMgr.Push(L, self.iconSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_selector(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "selector");
        LuaScriptMgr.Push(L, self.selector);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_monsterName(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "monsterName");
        LuaScriptMgr.Push(L, self.monsterName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_equipUser(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "equipUser");
        LuaScriptMgr.Push(L, self.equipUser);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_sp_captain(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "sp_captain");
        LuaScriptMgr.Push(L, self.sp_captain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_RoleID(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "RoleID");
        // Pushed as a Lua number.
        LuaScriptMgr.Push(L, self.RoleID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SelectedInstance(IntPtr L)
    {
        // Static, so it reads no object from the stack and works whatever value sits at index 1.
        LuaScriptMgr.Push(L, PortraitIconTemplate.SelectedInstance);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsCaptain(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "IsCaptain");
        LuaScriptMgr.Push(L, self.IsCaptain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_bkgSprite(IntPtr L)
    {
        // Typical setter: the object sits at index 1 and the new value at index 3. GetUnityObject
        // is asked for a UISprite, and nothing is pushed, so it returns 0.
        PortraitIconTemplate self = GetSelf(L, "bkgSprite");
        self.bkgSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_iconSprite(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "iconSprite");
        self.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_selector(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "selector");
        self.selector = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_monsterName(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "monsterName");
        // The only field setter here that asks for a UILabel rather than a UISprite.
        self.monsterName = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_equipUser(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "equipUser");
        self.equipUser = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_sp_captain(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "sp_captain");
        self.sp_captain = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_RoleID(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "RoleID");
        // The Lua number is cast to int, which in C# drops any fraction toward zero, so 3.7
        // becomes 3 and -2.5 becomes -2.
        self.RoleID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SelectedInstance(IntPtr L)
    {
        // Replaces the shared static slot for every portrait, not a field of one instance.
        PortraitIconTemplate.SelectedInstance = (PortraitIconTemplate)LuaScriptMgr.GetUnityObject(L, 3, typeof(PortraitIconTemplate));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsCaptain(IntPtr L)
    {
        PortraitIconTemplate self = GetSelf(L, "IsCaptain");
        // Goes through the property, so passing false also hides sp_captain.
        self.IsCaptain = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitPortrait(IntPtr L)
    {
        // A Lua call such as p:InitPortrait(101, true) passes self as the first argument, so three
        // values are checked: self at 1, roleID at 2 and hasEquip at 3.
        LuaScriptMgr.CheckArgsCount(L, 3);
        PortraitIconTemplate self = (PortraitIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PortraitIconTemplate");
        int roleID = (int)LuaScriptMgr.GetNumber(L, 2);
        bool hasEquip = LuaScriptMgr.GetBoolean(L, 3);
        self.InitPortrait(roleID, hasEquip);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitPVPPortrait(IntPtr L)
    {
        // Two values: self and roleID.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PortraitIconTemplate self = (PortraitIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PortraitIconTemplate");
        int roleID = (int)LuaScriptMgr.GetNumber(L, 2);
        self.InitPVPPortrait(roleID);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitBossRushPortrait(IntPtr L)
    {
        // Same layout as InitPVPPortrait, but the icon is filled instead of the frame.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PortraitIconTemplate self = (PortraitIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PortraitIconTemplate");
        int roleID = (int)LuaScriptMgr.GetNumber(L, 2);
        self.InitBossRushPortrait(roleID);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetSelected(IntPtr L)
    {
        // Self at 1 and the flag at 2; the flag only toggles the selector sprite.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PortraitIconTemplate self = (PortraitIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PortraitIconTemplate");
        bool isSelected = LuaScriptMgr.GetBoolean(L, 2);
        self.SetSelected(isSelected);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetIconEnable(IntPtr L)
    {
        // One flag drives both the icon and the name label.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PortraitIconTemplate self = (PortraitIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PortraitIconTemplate");
        bool isEnabled = LuaScriptMgr.GetBoolean(L, 2);
        self.SetIconEnable(isEnabled);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ShowEquipUserSymbol(IntPtr L)
    {
        // Same effect as the hasEquip argument of InitPortrait, but it leaves the sprites
        // unchanged.
        LuaScriptMgr.CheckArgsCount(L, 2);
        PortraitIconTemplate self = (PortraitIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PortraitIconTemplate");
        bool isEnabled = LuaScriptMgr.GetBoolean(L, 2);
        self.ShowEquipUserSymbol(isEnabled);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Both sides are typed as UnityEngine.Object, so Unity's overloaded == is used, which
        // counts a destroyed object as equal to null.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool isEqual = left == right;
        // Pushes the boolean as the one result of the metamethod.
        LuaScriptMgr.Push(L, isEqual);
        return 1;
    }
}
