/*
 * Lets Lua scripts use the Equipwashskill type through the LuaInterface bridge. Register builds a
 * table of field accessors and a table of methods and passes both to LuaScriptMgr.RegisterLib
 * under the name Equipwashskill. After that, reading, writing or calling a member from Lua runs
 * the matching static callback in this class. Each callback takes the Lua state pointer, reads any
 * arguments from numbered stack slots, converts them to .NET values or back, and returns the
 * number of results it pushed. Instance accessors take the object from slot 1, while m_dic and dic
 * are static and shared by every instance.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

/// <summary>
/// Holds only static callbacks and never creates instances of itself. All per-object state lives on
/// the Equipwashskill objects that Lua passes in.
/// </summary>
public class EquipwashskillWrap
{
	/// <summary>
	/// Cached once so that GetClassType can push the same System.Type on every call without running
	/// typeof again.
	/// </summary>
	private static System.Type classType = typeof(Equipwashskill);

	/// <summary>
	/// Links the Lua-visible names to the callbacks below for the given state. Lua code on that
	/// state can reach these members only after this has run.
	/// </summary>
	public static void Register(IntPtr L)
    {
        // Each LuaField pairs a Lua member name with a getter and a setter, and the Lua name
        // matches the .NET member name. There are 20 entries and 19 of them have setters. dic is
        // given a null setter, so Lua can read it but has no callback for assigning it.
        LuaField[] a = new LuaField[]{new LuaField("ID", new LuaInterface.LuaCSFunction(get_ID), new LuaInterface.LuaCSFunction(set_ID)),new LuaField("SkillSource", new LuaInterface.LuaCSFunction(get_SkillSource), new LuaInterface.LuaCSFunction(set_SkillSource)),new LuaField("AttrValue", new LuaInterface.LuaCSFunction(get_AttrValue), new LuaInterface.LuaCSFunction(set_AttrValue)),new LuaField("skillnum", new LuaInterface.LuaCSFunction(get_skillnum), new LuaInterface.LuaCSFunction(set_skillnum)),new LuaField("Min", new LuaInterface.LuaCSFunction(get_Min), new LuaInterface.LuaCSFunction(set_Min)),new LuaField("Max", new LuaInterface.LuaCSFunction(get_Max), new LuaInterface.LuaCSFunction(set_Max)),new LuaField("RinsePool1", new LuaInterface.LuaCSFunction(get_RinsePool1), new LuaInterface.LuaCSFunction(set_RinsePool1)),new LuaField("RinsePool2", new LuaInterface.LuaCSFunction(get_RinsePool2), new LuaInterface.LuaCSFunction(set_RinsePool2)),new LuaField("RinsePool3", new LuaInterface.LuaCSFunction(get_RinsePool3), new LuaInterface.LuaCSFunction(set_RinsePool3)),new LuaField("RinsePool4", new LuaInterface.LuaCSFunction(get_RinsePool4), new LuaInterface.LuaCSFunction(set_RinsePool4)),new LuaField("OpenCost", new LuaInterface.LuaCSFunction(get_OpenCost), new LuaInterface.LuaCSFunction(set_OpenCost)),new LuaField("WashCost", new LuaInterface.LuaCSFunction(get_WashCost), new LuaInterface.LuaCSFunction(set_WashCost)),new LuaField("LevelProbability", new LuaInterface.LuaCSFunction(get_LevelProbability), new LuaInterface.LuaCSFunction(set_LevelProbability)),new LuaField("WashSkillName", new LuaInterface.LuaCSFunction(get_WashSkillName), new LuaInterface.LuaCSFunction(set_WashSkillName)),new LuaField("WashSkillDescribe", new LuaInterface.LuaCSFunction(get_WashSkillDescribe), new LuaInterface.LuaCSFunction(set_WashSkillDescribe)),new LuaField("WashSkillIcon", new LuaInterface.LuaCSFunction(get_WashSkillIcon), new LuaInterface.LuaCSFunction(set_WashSkillIcon)),new LuaField("show_level", new LuaInterface.LuaCSFunction(get_show_level), new LuaInterface.LuaCSFunction(set_show_level)),new LuaField("Option", new LuaInterface.LuaCSFunction(get_Option), new LuaInterface.LuaCSFunction(set_Option)),new LuaField("m_dic", new LuaInterface.LuaCSFunction(get_m_dic), new LuaInterface.LuaCSFunction(set_m_dic)),new LuaField("dic", new LuaInterface.LuaCSFunction(get_dic), null),};
        // Methods callable from Lua. Every name matches its .NET method except New, which maps to
        // _CreateEquipwashskill. That callback is the only way Lua code can construct an instance.
        LuaMethod[] b = new LuaMethod[]{new LuaMethod("dic_Serialize", new LuaInterface.LuaCSFunction(dic_Serialize)),new LuaMethod("Get", new LuaInterface.LuaCSFunction(Get)),new LuaMethod("CollectStr", new LuaInterface.LuaCSFunction(CollectStr)),new LuaMethod("Write", new LuaInterface.LuaCSFunction(Write)),new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateEquipwashskill)),new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),};

        // The last argument registers System.Object as the base type of the Lua library.
        LuaScriptMgr.RegisterLib(L, "Equipwashskill", typeof(Equipwashskill), b,a,typeof(System.Object));
	}

	/// <summary>
	/// The attribute marks the static method as one that native Lua code calls back into. Mono
	/// needs this mark under ahead-of-time compilation. The same attribute appears on every
	/// callback in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipwashskill(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is exposed. For example, Equipwashskill.New() takes
		// this branch, and Equipwashskill.New(5) falls through to the error below.
		if (count == 0)
		{
			Equipwashskill obj = new Equipwashskill();
			// Pushes the new object as userdata so Lua code can hold it and index its fields. The
			// return value of 1 tells Lua that one result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any argument count other than zero reports this message as a Lua error and pushes no
		// result.
		LuaDLL.luaL_error(L, "invalid arguments to method: Equipwashskill.New");
		return 0;
	}

	/// <summary>
	/// Gives Lua the .NET Type object of Equipwashskill, for example so it can be passed back to
	/// .NET calls that expect a Type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    /// <summary>
    /// Getter pattern used by every instance field below: take the indexed object from slot 1,
    /// report a Lua error if it is not an Equipwashskill, and otherwise push the field's value as
    /// the single result. ID is pushed as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ID(IntPtr L)
    {
        // Slot 1 holds the value that Lua indexed, the left side of obj.ID.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A null value passes through the cast unchanged. A non-null object of a different .NET
        // type makes the cast throw InvalidCastException instead of reaching the null check.
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            // The Lua type of slot 1 picks the error message.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A Lua table here means the table has no such member. Any other value, such as nil,
            // gets the "on a nil value" message.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
            }
        }
        // The int field is converted to a Lua number.
        LuaScriptMgr.Push(L, obj.ID);
        return 1;
    }

    /// <summary>
    /// SkillSource is a string; set_SkillSource fills it from GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_SkillSource(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SkillSource");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SkillSource on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.SkillSource);
        return 1;
    }

    /// <summary>
    /// AttrValue is an int field, pushed back to Lua as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_AttrValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name AttrValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index AttrValue on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.AttrValue);
        return 1;
    }

    /// <summary>
    /// skillnum is an array; PushArray hands it to Lua as a whole rather than as a single scalar.
    /// set_skillnum fills it from a Lua array of strings.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_skillnum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name skillnum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index skillnum on a nil value");
            }
        }
        // The array is pushed as one value, so Lua gets a single result even when the array holds
        // many elements.
        LuaScriptMgr.PushArray(L, obj.skillnum);
        return 1;
    }

    /// <summary>
    /// Min is an int. Neither this getter nor set_Min compares it with Max.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Min(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Min");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Min on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.Min);
        return 1;
    }

    /// <summary>
    /// Max is an int, read and written like Min.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Max(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Max");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Max on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.Max);
        return 1;
    }

    /// <summary>
    /// RinsePool1 through RinsePool4 are four separate string arrays with identical accessors. Each
    /// one is filled by GetArrayString and returned with PushArray.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_RinsePool1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RinsePool1");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RinsePool1 on a nil value");
            }
        }
        LuaScriptMgr.PushArray(L, obj.RinsePool1);
        return 1;
    }

    /// <summary>
    /// Second of the four RinsePool arrays; its accessors work the same way as RinsePool1's.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_RinsePool2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RinsePool2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RinsePool2 on a nil value");
            }
        }
        LuaScriptMgr.PushArray(L, obj.RinsePool2);
        return 1;
    }

    /// <summary>
    /// Third RinsePool array, handled like the others.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_RinsePool3(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RinsePool3");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RinsePool3 on a nil value");
            }
        }
        LuaScriptMgr.PushArray(L, obj.RinsePool3);
        return 1;
    }

    /// <summary>
    /// Fourth RinsePool array, handled like the others.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_RinsePool4(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RinsePool4");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RinsePool4 on a nil value");
            }
        }
        LuaScriptMgr.PushArray(L, obj.RinsePool4);
        return 1;
    }

    /// <summary>
    /// OpenCost is a string field, not a number, because set_OpenCost stores the result of
    /// GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_OpenCost(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OpenCost");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OpenCost on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.OpenCost);
        return 1;
    }

    /// <summary>
    /// WashCost is also string-typed and is pushed to Lua as a Lua string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WashCost(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WashCost");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WashCost on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.WashCost);
        return 1;
    }

    /// <summary>
    /// LevelProbability is an int array; set_LevelProbability builds it with
    /// GetArrayNumber&lt;Int32&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_LevelProbability(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LevelProbability");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LevelProbability on a nil value");
            }
        }
        LuaScriptMgr.PushArray(L, obj.LevelProbability);
        return 1;
    }

    /// <summary>
    /// WashSkillName is a string field, pushed as a Lua string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WashSkillName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WashSkillName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WashSkillName on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.WashSkillName);
        return 1;
    }

    /// <summary>
    /// WashSkillDescribe is a string field, pushed the same way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WashSkillDescribe(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WashSkillDescribe");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WashSkillDescribe on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.WashSkillDescribe);
        return 1;
    }

    /// <summary>
    /// WashSkillIcon is a string field, pushed the same way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_WashSkillIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WashSkillIcon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WashSkillIcon on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.WashSkillIcon);
        return 1;
    }

    /// <summary>
    /// show_level is an int, pushed as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_show_level(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name show_level");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index show_level on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.show_level);
        return 1;
    }

    /// <summary>
    /// Option is a string field, pushed as a Lua string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Option(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Option");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Option on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.Option);
        return 1;
    }

    /// <summary>
    /// m_dic is static, so this getter ignores slot 1 and has no null check. It pushes the one
    /// dictionary shared by every Equipwashskill, keyed by Int32.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_m_dic(IntPtr L)
    {
        // PushObject hands Lua the dictionary object itself, not a Lua table built from its
        // entries.
        LuaScriptMgr.PushObject(L, Equipwashskill.m_dic);
        return 1;
    }

    /// <summary>
    /// dic is static as well and has no setter, so Lua can read it here but cannot assign it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, Equipwashskill.dic);
        return 1;
    }

    /// <summary>
    /// Setter pattern used by every instance field below. Slot 1 is the target object, slot 3 is
    /// the new value, and slot 2 is not read. The return value of 0 means nothing is pushed back to
    /// Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_ID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ID");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
            }
        }
        // The Lua number is cast to int, which truncates toward zero. For example, 3.9 stores 3
        // and -3.9 stores -3.
        obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_SkillSource(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SkillSource");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SkillSource on a nil value");
            }
        }
        // GetString converts the value in slot 3 into the .NET string stored in the field.
        obj.SkillSource = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_AttrValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name AttrValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index AttrValue on a nil value");
            }
        }
        // Same cast as ID, so a fractional AttrValue such as 10.5 is stored as 10.
        obj.AttrValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_skillnum(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name skillnum");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index skillnum on a nil value");
            }
        }
        // GetArrayString reads a Lua array from slot 3 into a string array. The field is replaced
        // by the new array, not merged with the old one.
        obj.skillnum = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_Min(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Min");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Min on a nil value");
            }
        }
        // Stored without any range check, so Lua can set Min above Max.
        obj.Min = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_Max(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Max");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Max on a nil value");
            }
        }
        // Same truncating cast as Min, so 7.99 becomes 7.
        obj.Max = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_RinsePool1(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RinsePool1");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RinsePool1 on a nil value");
            }
        }
        // The whole RinsePool1 array is replaced. Setting one element would need the getter's
        // array instead.
        obj.RinsePool1 = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_RinsePool2(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RinsePool2");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RinsePool2 on a nil value");
            }
        }
        // Replaces RinsePool2 the same way.
        obj.RinsePool2 = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_RinsePool3(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RinsePool3");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RinsePool3 on a nil value");
            }
        }
        // Replaces RinsePool3 the same way.
        obj.RinsePool3 = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_RinsePool4(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RinsePool4");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RinsePool4 on a nil value");
            }
        }
        // Replaces RinsePool4 the same way.
        obj.RinsePool4 = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_OpenCost(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OpenCost");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OpenCost on a nil value");
            }
        }
        // Stored as text even though the name suggests a cost. The value in slot 3 goes through
        // GetString.
        obj.OpenCost = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_WashCost(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WashCost");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WashCost on a nil value");
            }
        }
        // WashCost is likewise stored as a string read from slot 3.
        obj.WashCost = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_LevelProbability(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LevelProbability");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LevelProbability on a nil value");
            }
        }
        // GetArrayNumber<Int32> turns the numbers of a Lua array in slot 3 into an int array.
        obj.LevelProbability = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_WashSkillName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WashSkillName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WashSkillName on a nil value");
            }
        }
        // The name string is taken directly from slot 3.
        obj.WashSkillName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_WashSkillDescribe(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WashSkillDescribe");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WashSkillDescribe on a nil value");
            }
        }
        // The describe string is taken directly from slot 3.
        obj.WashSkillDescribe = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_WashSkillIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WashSkillIcon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WashSkillIcon on a nil value");
            }
        }
        // The icon string is taken directly from slot 3.
        obj.WashSkillIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_show_level(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name show_level");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index show_level on a nil value");
            }
        }
        // Truncating int cast, so a Lua value of 2.5 stores 2.
        obj.show_level = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_Option(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Equipwashskill obj = (Equipwashskill)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Option");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Option on a nil value");
            }
        }
        // The Option string is taken directly from slot 3.
        obj.Option = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Static setter with no self check. It replaces the dictionary shared by all instances, so the
    /// change is seen through every object and through get_m_dic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_m_dic(IntPtr L)
    {
        // GetNetObject reads slot 3 as a Dictionary<Int32, Equipwashskill>, and the cast converts
        // it to that type.
        Equipwashskill.m_dic = (Dictionary<System.Int32, Equipwashskill>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<System.Int32, Equipwashskill>));
        return 0;
    }

    /// <summary>
    /// Instance method taking one string and returning a Dictionary&lt;Object, Object&gt;, which is
    /// pushed to Lua as a .NET object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int dic_Serialize(IntPtr L)
    {
        // Exactly two stack values are expected: the receiver and the string. Any other count is
        // reported by CheckArgsCount.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf reads the receiver from slot 1 for the instance call.
        Equipwashskill obj = (Equipwashskill)LuaScriptMgr.GetNetObjectSelf(L, 1, "Equipwashskill");
        // The argument string is read from slot 2.
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
        Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Static lookup, so there is no receiver and only one argument. In Lua it is called as
    /// Equipwashskill.Get(id), not with a colon.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Get(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The id is truncated to Int32 the same way the setters truncate, so Get(4.7) looks up 4.
        System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
        Equipwashskill o = Equipwashskill.Get(arg0);
        // Whatever Equipwashskill.Get returns is pushed as the one result.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Instance method taking a List&lt;String&gt;. The callback pushes nothing back and leaves any
    /// effect on the list to CollectStr.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CollectStr(IntPtr L)
    {
        // The two expected values are the receiver in slot 1 and the list in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Equipwashskill obj = (Equipwashskill)LuaScriptMgr.GetNetObjectSelf(L, 1, "Equipwashskill");
        // The list has to be a .NET List<String> object; GetNetObject converts the value in slot
        // 2.
        List<System.String> arg0 = (List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<System.String>));
        obj.CollectStr(arg0);
        return 0;
    }

    /// <summary>
    /// Instance method taking a BinaryWriter and a List&lt;String&gt;. Lua gets no result back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Write(IntPtr L)
    {
        // Three stack values: the receiver, then the writer in slot 2, then the string list in
        // slot 3.
        LuaScriptMgr.CheckArgsCount(L, 3);
        Equipwashskill obj = (Equipwashskill)LuaScriptMgr.GetNetObjectSelf(L, 1, "Equipwashskill");
        System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
        List<System.String> arg1 = (List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<System.String>));
        // The arguments are passed in stack order: writer first, then list.
        obj.Write(arg0, arg1);
        return 0;
    }
}
