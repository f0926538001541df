/*
 * Exposes the DiamondConfig class to Lua scripts by registering a library named "DiamondConfig"
 * with three methods and a set of field accessors. Lua reads and writes on a DiamondConfig
 * instance are routed to the get_ and set_ callbacks, which find the C# object at stack slot 1
 * through GetTarget and then push or assign the member. The static lookup members m_dic and dic
 * are reached without any instance, and Get forwards a numeric id to DiamondConfig.Get. Register
 * must run on a Lua state before any script can use these names.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Config.vo;
using LuaInterface;

public class DiamondConfigWrap
{
    /// <summary>
    /// Cached Type object that GetClassType hands back to Lua, so a script can obtain the .NET type
    /// for this class.
    /// </summary>
    private static Type classType = typeof(DiamondConfig);

    /// <summary>
    /// Builds the method and field tables and hands them to LuaScriptMgr.RegisterLib, with object
    /// as the base type. The strings in these tables are the names Lua code must use, so renaming a
    /// C# member does not change the script-visible name unless the string is changed too.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("New", new LuaCSFunction(_CreateDiamondConfig)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
        };

        // Each field pairs a getter with a setter callback. "dic" is registered with a null
        // setter, so scripts can read it but have no assignment path through this wrapper.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Id", new LuaCSFunction(get_Id), new LuaCSFunction(set_Id)),
            new LuaField("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name)),
            new LuaField("Type", new LuaCSFunction(get_Type), new LuaCSFunction(set_Type)),
            new LuaField("SubType", new LuaCSFunction(get_SubType), new LuaCSFunction(set_SubType)),
            new LuaField("Quality", new LuaCSFunction(get_Quality), new LuaCSFunction(set_Quality)),
            new LuaField("Position", new LuaCSFunction(get_Position), new LuaCSFunction(set_Position)),
            new LuaField("Gemlevel", new LuaCSFunction(get_Gemlevel), new LuaCSFunction(set_Gemlevel)),
            new LuaField("Attribute", new LuaCSFunction(get_Attribute), new LuaCSFunction(set_Attribute)),
            new LuaField("NextComposeId", new LuaCSFunction(get_NextComposeId), new LuaCSFunction(set_NextComposeId)),
            new LuaField("Icon", new LuaCSFunction(get_Icon), new LuaCSFunction(set_Icon)),
            new LuaField("describe", new LuaCSFunction(get_describe), new LuaCSFunction(set_describe)),
            new LuaField("item_costweight", new LuaCSFunction(get_item_costweight), new LuaCSFunction(set_item_costweight)),
            new LuaField("dropeffect_Folder", new LuaCSFunction(get_dropeffect_Folder), new LuaCSFunction(set_dropeffect_Folder)),
            new LuaField("dropeffect_Assets", new LuaCSFunction(get_dropeffect_Assets), new LuaCSFunction(set_dropeffect_Assets)),
            new LuaField("Grade", new LuaCSFunction(get_Grade), new LuaCSFunction(set_Grade)),
            new LuaField("Sell", new LuaCSFunction(get_Sell), new LuaCSFunction(set_Sell)),
            new LuaField("GetWay", new LuaCSFunction(get_GetWay), new LuaCSFunction(set_GetWay)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null)
        };

        LuaScriptMgr.RegisterLib(L, "DiamondConfig", typeof(DiamondConfig), methods, fields, typeof(object));
    }

    /// <summary>
    /// Shared lookup for every instance accessor: fetches the C# object at stack index 1 and raises
    /// a Lua error naming the member if none is found. The message depends on what slot 1 holds: a
    /// Lua table gives "unknown member name X", and anything else, such as nil, gives "attempt to
    /// index X on a nil value".
    /// </summary>
    private static DiamondConfig GetTarget(IntPtr L, string member)
    {
        DiamondConfig config = (DiamondConfig)LuaScriptMgr.GetLuaObject(L, 1);
        if (config == null)
        {
            // A table in slot 1 means the script passed a plain table rather than a wrapped
            // DiamondConfig.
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

    /// <summary>
    /// Constructor behind DiamondConfig.New: it accepts only a call with no arguments and pushes
    /// one new instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateDiamondConfig(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);
        // Any argument count other than zero is rejected; for example DiamondConfig.New(5) has a
        // stack count of 1 and goes to the error below.
        if (count == 0)
        {
            DiamondConfig config = new DiamondConfig();
            LuaScriptMgr.PushObject(L, config);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: DiamondConfig.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getters follow one pattern: resolve the instance with GetTarget, push the member's value,
    /// and return 1, which is the number of results handed back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Id(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Id");
        LuaScriptMgr.Push(L, config.Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Name(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Name");
        LuaScriptMgr.Push(L, config.Name);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Type(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Type");
        LuaScriptMgr.Push(L, config.Type);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SubType(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "SubType");
        LuaScriptMgr.Push(L, config.SubType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Quality(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Quality");
        LuaScriptMgr.Push(L, config.Quality);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Position(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Position");
        LuaScriptMgr.Push(L, config.Position);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Gemlevel(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Gemlevel");
        LuaScriptMgr.Push(L, config.Gemlevel);
        return 1;
    }

    /// <summary>
    /// Attribute is an array, so it is pushed with PushArray instead of Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Attribute(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Attribute");
        LuaScriptMgr.PushArray(L, config.Attribute);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_NextComposeId(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "NextComposeId");
        LuaScriptMgr.Push(L, config.NextComposeId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Icon(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Icon");
        LuaScriptMgr.Push(L, config.Icon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_describe(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "describe");
        LuaScriptMgr.Push(L, config.describe);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_item_costweight(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "item_costweight");
        LuaScriptMgr.Push(L, config.item_costweight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dropeffect_Folder(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "dropeffect_Folder");
        LuaScriptMgr.Push(L, config.dropeffect_Folder);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dropeffect_Assets(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "dropeffect_Assets");
        LuaScriptMgr.Push(L, config.dropeffect_Assets);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Grade(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Grade");
        LuaScriptMgr.Push(L, config.Grade);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Sell(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Sell");
        LuaScriptMgr.Push(L, config.Sell);
        return 1;
    }

    /// <summary>
    /// GetWay is also array-valued and likewise goes through PushArray.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_GetWay(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "GetWay");
        LuaScriptMgr.PushArray(L, config.GetWay);
        return 1;
    }

    /// <summary>
    /// m_dic is static on DiamondConfig, so no instance is resolved here; the call works even when
    /// slot 1 holds no DiamondConfig.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, DiamondConfig.m_dic);
        return 1;
    }

    /// <summary>
    /// Same static access as get_m_dic, for the read-only dic member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, DiamondConfig.dic);
        return 1;
    }

    /// <summary>
    /// Setters read the new value from stack index 3, because a Lua field assignment passes the
    /// object, the key and then the value. They return 0 because nothing is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Id(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Id");
        // Lua numbers are doubles, and the cast to int truncates toward zero: 2.9 is stored as 2
        // and -2.9 as -2. All the integer setters below behave the same way.
        config.Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Name(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Name");
        config.Name = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Type(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Type");
        config.Type = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SubType(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "SubType");
        config.SubType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Quality(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Quality");
        config.Quality = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Position(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Position");
        config.Position = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Gemlevel(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Gemlevel");
        config.Gemlevel = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Attribute(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Attribute");
        // The Lua value is converted into a ConfigAttriInt array, matching the element type that
        // get_Attribute pushes back out.
        config.Attribute = LuaScriptMgr.GetArrayObject<ConfigAttriInt>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_NextComposeId(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "NextComposeId");
        config.NextComposeId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Icon(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Icon");
        config.Icon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_describe(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "describe");
        config.describe = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_item_costweight(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "item_costweight");
        config.item_costweight = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dropeffect_Folder(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "dropeffect_Folder");
        config.dropeffect_Folder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dropeffect_Assets(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "dropeffect_Assets");
        config.dropeffect_Assets = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Grade(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Grade");
        config.Grade = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Sell(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "Sell");
        // Sell is stored as a string, unlike the numeric members such as Grade, so it is read with
        // GetString and not GetNumber.
        config.Sell = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_GetWay(IntPtr L)
    {
        DiamondConfig config = GetTarget(L, "GetWay");
        // GetWay takes a string array, read with GetArrayString.
        config.GetWay = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Replaces the whole static m_dic for every user of DiamondConfig, not just one instance.
    /// GetNetObject is asked for a Dictionary&lt;int, DiamondConfig&gt;, so the value assigned from
    /// Lua is requested as that dictionary type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_dic(IntPtr L)
    {
        DiamondConfig.m_dic = (Dictionary<int, DiamondConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, DiamondConfig>));
        return 0;
    }

    /// <summary>
    /// Static lookup exposed to Lua as DiamondConfig.Get(id). Whatever DiamondConfig.Get returns
    /// for the id is pushed unchanged as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        // Requires exactly one argument. Because Get is called with a dot and not a colon, the id
        // sits at slot 1, not after an instance.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The id is truncated like the setters: Get(3.7) looks up 3.
        int id = (int)LuaScriptMgr.GetNumber(L, 1);
        DiamondConfig config = DiamondConfig.Get(id);
        LuaScriptMgr.PushObject(L, config);
        return 1;
    }
}
