/*
 * Exposes the DailyFbConfig class to Lua scripts through LuaInterface's LuaScriptMgr. Register
 * builds a table of callable methods and a table of field accessors, then installs both under the
 * Lua name "DailyFbConfig". Every callback follows the Lua C-function contract: it reads arguments
 * from the Lua stack of state L and returns how many values it pushed. Instance field getters take
 * the target object from stack slot 1, and setters take the new value from slot 3, matching the
 * (object, key, value) order of an index assignment. The m_dic and dic accessors ignore the
 * instance and work on static members shared by every DailyFbConfig.
 */
using System;
using LuaInterface;

public class DailyFbConfigWrap
{
    /// <summary>
    /// Cached once per AppDomain so GetClassType can push the same Type object on every call
    /// without re-evaluating typeof.
    /// </summary>
    static Type classType = typeof(DailyFbConfig);

    /// <summary>
    /// Must run against a live Lua state before any script touches DailyFbConfig, since the
    /// Lua-side class table does not exist until RegisterLib has been called.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // Lua-visible method names mapped to the static callbacks below; "New" is the constructor
        // entry and "GetClassType" returns the CLR Type, so scripts call DailyFbConfig.New()
        // rather than a C# constructor.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", new LuaInterface.LuaCSFunction(dic_Serialize)),
            new LuaMethod("Get", new LuaInterface.LuaCSFunction(Get)),
            new LuaMethod("CollectStr", new LuaInterface.LuaCSFunction(CollectStr)),
            new LuaMethod("Write", new LuaInterface.LuaCSFunction(Write)),
            new LuaMethod("New", _CreateDailyFbConfig),
            new LuaMethod("GetClassType", GetClassType),	
        };

        // Each entry pairs the Lua field name with its getter and setter; dic is registered with a
        // null setter, so scripts can read it but have no assignment path through this table.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("id", get_id, set_id),
            new LuaField("ChapterID", get_ChapterID, set_ChapterID),
            new LuaField("Level", get_Level, set_Level),
            new LuaField("Name", get_Name, set_Name),
            new LuaField("Gates", get_Gates, set_Gates),
            new LuaField("pos", get_pos, set_pos),
            new LuaField("DoubleRate", get_DoubleRate, set_DoubleRate),
            new LuaField("OutPut", get_OutPut, set_OutPut),
            new LuaField("OutPutGroup", get_OutPutGroup, set_OutPutGroup),
            new LuaField("ChapterDescribe", get_ChapterDescribe, set_ChapterDescribe),
            new LuaField("ChapterIcon", get_ChapterIcon, set_ChapterIcon),
            new LuaField("ChapterTitleIcon", get_ChapterTitleIcon, set_ChapterTitleIcon),
            new LuaField("m_dic", get_m_dic, set_m_dic),
            new LuaField("dic", get_dic, null),
        };

        // The final argument registers System.Object as the base type, so no inherited wrapper
        // members are chained in beyond what object provides.
        LuaScriptMgr.RegisterLib(L, "DailyFbConfig", typeof(DailyFbConfig), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateDailyFbConfig(IntPtr L)
    {
        // Number of arguments Lua passed to New; it decides whether construction is allowed.
        int count = LuaDLL.lua_gettop(L);

        // Only the zero-argument form is supported; for example DailyFbConfig.New() yields one new
        // object, while DailyFbConfig.New(5) falls through to the error below.
        if (count == 0)
        {
            DailyFbConfig obj = new DailyFbConfig();
            // Wraps the new CLR object as Lua userdata on the stack; returning 1 tells Lua one
            // result was pushed.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // luaL_error raises a Lua error and does not come back to this method, so the return 0
        // that follows only satisfies the C# signature.
        LuaDLL.luaL_error(L, "invalid arguments to method: DailyFbConfig.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the Type object itself, not an instance, so scripts can hand the class type to
        // other CLR APIs that expect a System.Type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_id(IntPtr L)
    {
        // Slot 1 holds the object being indexed. If it is a CLR object of some other type, the
        // cast on the next line throws InvalidCastException, which is a different error from the
        // Lua messages below.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        // A null result means slot 1 was not a live DailyFbConfig, so the getter reports an error
        // instead of reading a field.
        if (obj == null)
        {
            // The Lua type of slot 1 only chooses which error message is shown.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A plain Lua table reaching this getter means the name was looked up on something
            // that is not a wrapped object, so it is reported as an unknown member rather than a
            // nil access.
            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name id");
            else
                return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
        }

        // The int is pushed as a Lua number; the getter returns 1 because exactly one value was
        // left on the stack.
        LuaScriptMgr.Push(L, obj.id);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ChapterID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name ChapterID");
            else
                return LuaDLL.luaL_error(L, "attempt to index ChapterID on a nil value");
        }

        // Same pattern as get_id: validate slot 1, then push the int field as a number.
        LuaScriptMgr.Push(L, obj.ChapterID);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Level(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name Level");
            else
                return LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
        }

        // Level is pushed as a Lua number after the same null and table check.
        LuaScriptMgr.Push(L, obj.Level);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Name(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name Name");
            else
                return LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
        }

        // Name is pushed as a string; a null C# string is handled by LuaScriptMgr.Push.
        LuaScriptMgr.Push(L, obj.Name);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Gates(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name Gates");
            else
                return LuaDLL.luaL_error(L, "attempt to index Gates on a nil value");
        }

        // Gates is an int array (set_Gates fills it with GetArrayNumber<int>), so PushArray is
        // used instead of Push to hand the whole array to Lua in one value.
        LuaScriptMgr.PushArray(L, obj.Gates);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pos(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name pos");
            else
                return LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
        }

        // pos is a string array, per set_pos, and goes through PushArray like Gates.
        LuaScriptMgr.PushArray(L, obj.pos);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DoubleRate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name DoubleRate");
            else
                return LuaDLL.luaL_error(L, "attempt to index DoubleRate on a nil value");
        }

        // DoubleRate is stored as an int, so scripts always read a whole number.
        LuaScriptMgr.Push(L, obj.DoubleRate);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OutPut(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name OutPut");
            else
                return LuaDLL.luaL_error(L, "attempt to index OutPut on a nil value");
        }

        // OutPut is a single string, unlike OutPutGroup, which is an array.
        LuaScriptMgr.Push(L, obj.OutPut);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OutPutGroup(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name OutPutGroup");
            else
                return LuaDLL.luaL_error(L, "attempt to index OutPutGroup on a nil value");
        }

        // OutPutGroup is a string array, per set_OutPutGroup, and goes through PushArray.
        LuaScriptMgr.PushArray(L, obj.OutPutGroup);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ChapterDescribe(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name ChapterDescribe");
            else
                return LuaDLL.luaL_error(L, "attempt to index ChapterDescribe on a nil value");
        }

        // ChapterDescribe is a string field read with the same slot-1 validation.
        LuaScriptMgr.Push(L, obj.ChapterDescribe);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ChapterIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name ChapterIcon");
            else
                return LuaDLL.luaL_error(L, "attempt to index ChapterIcon on a nil value");
        }

        // ChapterIcon is pushed as a string.
        LuaScriptMgr.Push(L, obj.ChapterIcon);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ChapterTitleIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name ChapterTitleIcon");
            else
                return LuaDLL.luaL_error(L, "attempt to index ChapterTitleIcon on a nil value");
        }

        // ChapterTitleIcon is pushed as a string, the last of the instance getters.
        LuaScriptMgr.Push(L, obj.ChapterTitleIcon);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_dic(IntPtr L)
    {
        // Static accessor: it never reads slot 1, so it works whether the script indexes the class
        // table or an instance, and the same dictionary is returned either way.
        LuaScriptMgr.PushObject(L, DailyFbConfig.m_dic);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dic(IntPtr L)
    {
        // Reads the static dic member; there is no matching setter, so scripts cannot replace it
        // through this binding.
        LuaScriptMgr.PushObject(L, DailyFbConfig.dic);
		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_id(IntPtr L)
    {
        // Setters repeat the getter validation on slot 1 before writing, so assigning to a nil
        // value raises the same error text as reading it.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name id");
            else
                return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
        }

        // Slot 3 is the assigned value. The (int) cast truncates toward zero, so assigning 7.9
        // stores 7 and assigning -2.5 stores -2.
        obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChapterID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name ChapterID");
            else
                return LuaDLL.luaL_error(L, "attempt to index ChapterID on a nil value");
        }

        // Same truncating conversion as set_id, applied to ChapterID.
        obj.ChapterID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Level(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name Level");
            else
                return LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
        }

        // Level is stored after the same truncating int conversion.
        obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Name(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name Name");
            else
                return LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
        }

        // The string is read from slot 3, the value position of the assignment.
        obj.Name = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Gates(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name Gates");
            else
                return LuaDLL.luaL_error(L, "attempt to index Gates on a nil value");
        }

        // Converts the Lua value in slot 3 into a new int array and replaces the whole Gates
        // reference; single elements are never patched in place.
        obj.Gates = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pos(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name pos");
            else
                return LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
        }

        // pos is replaced as a whole string array built from slot 3.
        obj.pos = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DoubleRate(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name DoubleRate");
            else
                return LuaDLL.luaL_error(L, "attempt to index DoubleRate on a nil value");
        }

        // A fractional rate assigned from Lua loses its fraction here; for example 1.5 is stored
        // as 1.
        obj.DoubleRate = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OutPut(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name OutPut");
            else
                return LuaDLL.luaL_error(L, "attempt to index OutPut on a nil value");
        }

        // OutPut takes one string from slot 3.
        obj.OutPut = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OutPutGroup(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name OutPutGroup");
            else
                return LuaDLL.luaL_error(L, "attempt to index OutPutGroup on a nil value");
        }

        // OutPutGroup is replaced as a whole string array built from slot 3.
        obj.OutPutGroup = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChapterDescribe(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name ChapterDescribe");
            else
                return LuaDLL.luaL_error(L, "attempt to index ChapterDescribe on a nil value");
        }

        // ChapterDescribe takes the string from slot 3.
        obj.ChapterDescribe = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChapterIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name ChapterIcon");
            else
                return LuaDLL.luaL_error(L, "attempt to index ChapterIcon on a nil value");
        }

        // ChapterIcon takes the string from slot 3.
        obj.ChapterIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChapterTitleIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        DailyFbConfig obj = (DailyFbConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                return LuaDLL.luaL_error(L, "unknown member name ChapterTitleIcon");
            else
                return LuaDLL.luaL_error(L, "attempt to index ChapterTitleIcon on a nil value");
        }

        // ChapterTitleIcon takes the string from slot 3.
        obj.ChapterTitleIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_dic(IntPtr L)
    {
        // Replaces the static dictionary for every DailyFbConfig at once; slot 3 must already hold
        // a CLR Dictionary<int, DailyFbConfig>, since GetNetObject is asked for that exact type.
        DailyFbConfig.m_dic = (System.Collections.Generic.Dictionary<int, DailyFbConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, DailyFbConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int dic_Serialize(IntPtr L)
    {
        // Exactly two arguments are expected: the instance and one string, which is the shape
        // produced by a colon call such as cfg:dic_Serialize(s).
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf is given the class name for its own error reporting when slot 1 is not
        // a DailyFbConfig.
        DailyFbConfig obj = (DailyFbConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyFbConfig");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        // The returned Dictionary<object, object> is pushed as a CLR object, so Lua receives
        // userdata and not a converted Lua table.
        System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Get(IntPtr L)
    {
        // Get is static: the single argument is the key, so it must be called as
        // DailyFbConfig.Get(id); a colon call would add an instance argument and fail this count
        // check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // A fractional key is truncated before lookup, so Get(12.7) looks up 12.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        DailyFbConfig o = DailyFbConfig.Get(arg0);
        // Whatever DailyFbConfig.Get returns is pushed unchanged as the single result.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CollectStr(IntPtr L)
    {
        // Two arguments are expected: the instance and a CLR List<string>, which must be created
        // on the C# side or through another wrapper because a Lua table is not converted here.
        LuaScriptMgr.CheckArgsCount(L, 2);
        DailyFbConfig obj = (DailyFbConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyFbConfig");
        System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
        // No values are pushed back, so the Lua call returns nothing and any result has to be read
        // from the objects passed in.
        obj.CollectStr(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Write(IntPtr L)
    {
        // Three arguments are expected: the instance, a BinaryWriter and a List<string>, each
        // taken from its own stack slot in that order.
        LuaScriptMgr.CheckArgsCount(L, 3);
        DailyFbConfig obj = (DailyFbConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DailyFbConfig");
        // The writer must already be a CLR BinaryWriter object; GetNetObject converts slot 2 to
        // that exact type.
        System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
        System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
        // Returns 0 because Write pushes nothing to Lua; any output goes to the supplied writer
        // and list.
        obj.Write(arg0, arg1);
        return 0;
    }
}
