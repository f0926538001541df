/*
 * Exposes QuestMapConfig objects to Lua through the LuaInterface binding. Register gives the
 * runtime one table of callable methods and one table of named fields, and each field has a getter
 * and usually a setter. Every callback receives the Lua state, reads its inputs from fixed stack
 * slots, calls into QuestMapConfig and returns how many values it pushed. Instance field accessors
 * go through GetSelf, which reads the object at slot 1 and raises a Lua error naming the member
 * when that object is missing; setters read the new value from slot 3. The m_dic and dic accessors
 * and the Get method work on static members and need no instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;


/// <summary>
/// Holds only static callbacks and one cached Type, so no per-object state lives in the wrapper
/// itself.
/// </summary>
public class QuestMapConfigWrap
{
    /// <summary>
    /// Cached Type that GetClassType returns to Lua, so each call pushes the same Type object.
    /// </summary>
    private static Type classType = typeof(QuestMapConfig);

    /// <summary>
    /// Builds the method and field tables and registers them under the name QuestMapConfig. The
    /// Lua-side name is the string in each entry, so renaming a C# callback leaves the script API
    /// unchanged, but editing a string breaks scripts that use the old name. Scripts can only index
    /// or create QuestMapConfig on a Lua state after this has run on it.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Callable entries. New maps to _CreateQuestMapConfig and the rest keep their C# names.
        // Instance methods here expect the receiver as their first Lua argument, which colon call
        // syntax supplies.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
            new LuaMethod("Write", new LuaCSFunction(Write)),
            new LuaMethod("New", new LuaCSFunction(_CreateQuestMapConfig)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each field entry pairs a getter with a setter. dic is registered with a null setter, so
        // Lua can read it but has no assignment callback for it. A new field on QuestMapConfig
        // needs an entry here plus both of its callbacks below.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Id", new LuaCSFunction(get_Id), new LuaCSFunction(set_Id)),
            new LuaField("MapId", new LuaCSFunction(get_MapId), new LuaCSFunction(set_MapId)),
            new LuaField("Type", new LuaCSFunction(get_Type), new LuaCSFunction(set_Type)),
            new LuaField("SubType", new LuaCSFunction(get_SubType), new LuaCSFunction(set_SubType)),
            new LuaField("Difficulty", new LuaCSFunction(get_Difficulty), new LuaCSFunction(set_Difficulty)),
            new LuaField("Number", new LuaCSFunction(get_Number), new LuaCSFunction(set_Number)),
            new LuaField("GatesCondition", new LuaCSFunction(get_GatesCondition), new LuaCSFunction(set_GatesCondition)),
            new LuaField("QuestCondition", new LuaCSFunction(get_QuestCondition), new LuaCSFunction(set_QuestCondition)),
            new LuaField("Countdown", new LuaCSFunction(get_Countdown), new LuaCSFunction(set_Countdown)),
            new LuaField("LimitLevel", new LuaCSFunction(get_LimitLevel), new LuaCSFunction(set_LimitLevel)),
            new LuaField("Vitality", new LuaCSFunction(get_Vitality), new LuaCSFunction(set_Vitality)),
            new LuaField("BossVitality", new LuaCSFunction(get_BossVitality), new LuaCSFunction(set_BossVitality)),
            new LuaField("LootType", new LuaCSFunction(get_LootType), new LuaCSFunction(set_LootType)),
            new LuaField("Loot", new LuaCSFunction(get_Loot), new LuaCSFunction(set_Loot)),
            new LuaField("Exp", new LuaCSFunction(get_Exp), new LuaCSFunction(set_Exp)),
            new LuaField("money", new LuaCSFunction(get_money), new LuaCSFunction(set_money)),
            new LuaField("achieve", new LuaCSFunction(get_achieve), new LuaCSFunction(set_achieve)),
            new LuaField("Star1", new LuaCSFunction(get_Star1), new LuaCSFunction(set_Star1)),
            new LuaField("Star2", new LuaCSFunction(get_Star2), new LuaCSFunction(set_Star2)),
            new LuaField("Star3", new LuaCSFunction(get_Star3), new LuaCSFunction(set_Star3)),
            new LuaField("Star_loot1", new LuaCSFunction(get_Star_loot1), new LuaCSFunction(set_Star_loot1)),
            new LuaField("Star_loot2", new LuaCSFunction(get_Star_loot2), new LuaCSFunction(set_Star_loot2)),
            new LuaField("Star_loot3", new LuaCSFunction(get_Star_loot3), new LuaCSFunction(set_Star_loot3)),
            new LuaField("FirstClear_Loot", new LuaCSFunction(get_FirstClear_Loot), new LuaCSFunction(set_FirstClear_Loot)),
            new LuaField("quickplaytype", new LuaCSFunction(get_quickplaytype), new LuaCSFunction(set_quickplaytype)),
            new LuaField("RecommendBattlePoint", new LuaCSFunction(get_RecommendBattlePoint), new LuaCSFunction(set_RecommendBattlePoint)),
            new LuaField("recommendWeapon", new LuaCSFunction(get_recommendWeapon), new LuaCSFunction(set_recommendWeapon)),
            new LuaField("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name)),
            new LuaField("Describe", new LuaCSFunction(get_Describe), new LuaCSFunction(set_Describe)),
            new LuaField("Icon", new LuaCSFunction(get_Icon), new LuaCSFunction(set_Icon)),
            new LuaField("LootIcon", new LuaCSFunction(get_LootIcon), new LuaCSFunction(set_LootIcon)),
            new LuaField("begin", new LuaCSFunction(get_begin), new LuaCSFunction(set_begin)),
            new LuaField("over", new LuaCSFunction(get_over), new LuaCSFunction(set_over)),
            new LuaField("over_pos", new LuaCSFunction(get_over_pos), new LuaCSFunction(set_over_pos)),
            new LuaField("over_dir", new LuaCSFunction(get_over_dir), new LuaCSFunction(set_over_dir)),
            new LuaField("MapThumbnail", new LuaCSFunction(get_MapThumbnail), new LuaCSFunction(set_MapThumbnail)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null),
        };

        LuaScriptMgr.RegisterLib(L, "QuestMapConfig", typeof(QuestMapConfig), methods, fields, typeof(object));
    }

    //取得self对象, 为空时报错
    private static QuestMapConfig GetSelf(IntPtr L, string member)
    {
        // When Lua indexes or assigns a field on an object, slot 1 holds the receiver, and
        // GetLuaObject maps it back to the managed instance.
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        // If slot 1 holds a managed object of some other type, this cast throws
        // InvalidCastException and the Lua error below is never reached.
        QuestMapConfig config = (QuestMapConfig)target;
        if (config == null)
        {
            // A table in slot 1 means a plain table was indexed for a member this wrapper does not
            // have, so the message reports an unknown member. Any other value, such as nil, gets
            // the nil-index message. Both messages carry the member name from the caller, e.g.
            // "attempt to index Exp on a nil value".
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }
        return config;
    }

    /// <summary>
    /// MonoPInvokeCallback marks a method that native code calls back into, which ahead-of-time
    /// Mono and IL2CPP builds need for delegates handed to native code. Every LuaCSFunction in this
    /// class carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateQuestMapConfig(IntPtr L)
    {
        // lua_gettop gives the argument count. New() with no arguments yields 0 and creates a
        // fresh instance; New(x) with any x falls through to the error below.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            QuestMapConfig config = new QuestMapConfig();
            // PushObject hands the managed instance to Lua, and returning 1 tells Lua that one
            // result is on the stack.
            LuaScriptMgr.PushObject(L, config);
            return 1;
        }
        // The constructor has no overloads, so any argument count above zero is rejected; the
        // trailing return reports no results.
        LuaDLL.luaL_error(L, "invalid arguments to method: QuestMapConfig.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Gives scripts the System.Type of QuestMapConfig as a value.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Id(IntPtr L)
    {
        // All field getters share one shape. GetSelf checks slot 1 and passes the member name for
        // its error text, then the field value is pushed and 1 is returned as the result count.
        // Scalar and string fields use Push.
        LuaScriptMgr.Push(L, GetSelf(L, "Id").Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MapId(IntPtr L)
    {
        // Array fields use PushArray instead of Push. MapId is an int array, matching the
        // GetArrayNumber<int> read in set_MapId.
        LuaScriptMgr.PushArray(L, GetSelf(L, "MapId").MapId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Type(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Type").Type);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SubType(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "SubType").SubType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Difficulty(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Difficulty").Difficulty);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Number(IntPtr L)
    {
        // The remaining scalar getters differ only in the member name given to GetSelf, which
        // shows up in the error text when slot 1 yields no object.
        LuaScriptMgr.Push(L, GetSelf(L, "Number").Number);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_GatesCondition(IntPtr L)
    {
        // GatesCondition is an int array while QuestCondition below is a single int, so the two
        // condition fields are pushed and read back differently.
        LuaScriptMgr.PushArray(L, GetSelf(L, "GatesCondition").GatesCondition);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_QuestCondition(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "QuestCondition").QuestCondition);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Countdown(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Countdown").Countdown);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_LimitLevel(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "LimitLevel").LimitLevel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Vitality(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Vitality").Vitality);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BossVitality(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "BossVitality").BossVitality);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_LootType(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "LootType").LootType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Loot(IntPtr L)
    {
        LuaScriptMgr.PushArray(L, GetSelf(L, "Loot").Loot);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Exp(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Exp").Exp);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_money(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "money").money);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_achieve(IntPtr L)
    {
        LuaScriptMgr.PushArray(L, GetSelf(L, "achieve").achieve);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Star1(IntPtr L)
    {
        // Star1 to Star3 are int arrays, while Star_loot1 to Star_loot3 are single ints. Their
        // setters use GetArrayNumber<int> and GetNumber respectively.
        LuaScriptMgr.PushArray(L, GetSelf(L, "Star1").Star1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Star2(IntPtr L)
    {
        LuaScriptMgr.PushArray(L, GetSelf(L, "Star2").Star2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Star3(IntPtr L)
    {
        LuaScriptMgr.PushArray(L, GetSelf(L, "Star3").Star3);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Star_loot1(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Star_loot1").Star_loot1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Star_loot2(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Star_loot2").Star_loot2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Star_loot3(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Star_loot3").Star_loot3);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_FirstClear_Loot(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "FirstClear_Loot").FirstClear_Loot);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_quickplaytype(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "quickplaytype").quickplaytype);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_RecommendBattlePoint(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "RecommendBattlePoint").RecommendBattlePoint);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_recommendWeapon(IntPtr L)
    {
        LuaScriptMgr.PushArray(L, GetSelf(L, "recommendWeapon").recommendWeapon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Name(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Name").Name);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Describe(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Describe").Describe);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Icon(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "Icon").Icon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_LootIcon(IntPtr L)
    {
        // LootIcon is the only string array, and its setter reads it back with GetArrayString.
        LuaScriptMgr.PushArray(L, GetSelf(L, "LootIcon").LootIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_begin(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "begin").begin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_over(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "over").over);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_over_pos(IntPtr L)
    {
        // over_pos and over_dir are float arrays, read in their setters with
        // GetArrayNumber<float>. Fractional values therefore survive a round trip, unlike the
        // values assigned to the int fields.
        LuaScriptMgr.PushArray(L, GetSelf(L, "over_pos").over_pos);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_over_dir(IntPtr L)
    {
        LuaScriptMgr.PushArray(L, GetSelf(L, "over_dir").over_dir);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MapThumbnail(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "MapThumbnail").MapThumbnail);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_dic(IntPtr L)
    {
        // m_dic is a static member, so this getter skips GetSelf and ignores slot 1. Reading it
        // through any instance pushes the same dictionary.
        LuaScriptMgr.PushObject(L, QuestMapConfig.m_dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dic(IntPtr L)
    {
        // dic is also static and has no registered setter, so from Lua it can only be read.
        LuaScriptMgr.PushObject(L, QuestMapConfig.dic);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Id(IntPtr L)
    {
        // An assignment calls its setter with the object in slot 1, the field name in slot 2 and
        // the new value in slot 3, which is why every setter reads index 3.
        QuestMapConfig config = GetSelf(L, "Id");
        // The int cast drops any fractional part of the number, so assigning 2.7 stores 2 and
        // assigning -2.7 stores -2. The same holds for every int setter below.
        config.Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MapId(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "MapId");
        // GetArrayNumber<int> turns the Lua value in slot 3 into an int array, and that array
        // replaces the previous MapId reference.
        config.MapId = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Type(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Type");
        config.Type = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SubType(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "SubType");
        config.SubType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Difficulty(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Difficulty");
        config.Difficulty = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Number(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Number");
        config.Number = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_GatesCondition(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "GatesCondition");
        config.GatesCondition = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_QuestCondition(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "QuestCondition");
        config.QuestCondition = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Countdown(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Countdown");
        config.Countdown = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_LimitLevel(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "LimitLevel");
        config.LimitLevel = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Vitality(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Vitality");
        config.Vitality = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BossVitality(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "BossVitality");
        config.BossVitality = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_LootType(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "LootType");
        config.LootType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Loot(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Loot");
        config.Loot = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Exp(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Exp");
        config.Exp = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_money(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "money");
        config.money = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_achieve(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "achieve");
        config.achieve = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Star1(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Star1");
        config.Star1 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Star2(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Star2");
        config.Star2 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Star3(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Star3");
        config.Star3 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Star_loot1(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Star_loot1");
        config.Star_loot1 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Star_loot2(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Star_loot2");
        config.Star_loot2 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Star_loot3(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Star_loot3");
        config.Star_loot3 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_FirstClear_Loot(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "FirstClear_Loot");
        config.FirstClear_Loot = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_quickplaytype(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "quickplaytype");
        config.quickplaytype = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_RecommendBattlePoint(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "RecommendBattlePoint");
        config.RecommendBattlePoint = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_recommendWeapon(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "recommendWeapon");
        config.recommendWeapon = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Name(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Name");
        // GetString reads slot 3 as a string. The setters for Name, Describe, Icon, begin, over
        // and MapThumbnail all use this form.
        config.Name = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Describe(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Describe");
        config.Describe = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Icon(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "Icon");
        config.Icon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_LootIcon(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "LootIcon");
        // GetArrayString builds the string array from the Lua value in slot 3.
        config.LootIcon = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_begin(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "begin");
        config.begin = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_over(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "over");
        config.over = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_over_pos(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "over_pos");
        config.over_pos = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_over_dir(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "over_dir");
        config.over_dir = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MapThumbnail(IntPtr L)
    {
        QuestMapConfig config = GetSelf(L, "MapThumbnail");
        config.MapThumbnail = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_dic(IntPtr L)
    {
        // Assigning m_dic from Lua replaces the static dictionary shared by every QuestMapConfig,
        // not a field of one object. The value in slot 3 is fetched as a Dictionary<int,
        // QuestMapConfig>, and no GetSelf check is made.
        QuestMapConfig.m_dic = (Dictionary<int, QuestMapConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, QuestMapConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int dic_Serialize(IntPtr L)
    {
        // The exact count of 2 includes the receiver: config:dic_Serialize(text) puts config in
        // slot 1 and text in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Method wrappers fetch the receiver with GetNetObjectSelf rather than going through
        // GetSelf, so the unknown-member and nil-index messages above do not apply here.
        QuestMapConfig config = (QuestMapConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestMapConfig");
        // GetLuaString reads the serialized text argument from slot 2.
        string serialize = LuaScriptMgr.GetLuaString(L, 2);
        Dictionary<object, object> result = config.dic_Serialize(serialize);
        // The Dictionary<object, object> built by QuestMapConfig is pushed as one managed object,
        // giving a single result.
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        // Get is static, so its one argument is the key itself, as in QuestMapConfig.Get(1001). A
        // colon call would add the class table as a second argument and fail this count check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The key is truncated to int like the numeric field setters, so 1001.9 looks up 1001.
        int key = (int)LuaScriptMgr.GetNumber(L, 1);
        QuestMapConfig config = QuestMapConfig.Get(key);
        // Whatever QuestMapConfig.Get returns for the key is pushed unchanged as the single
        // result.
        LuaScriptMgr.PushObject(L, config);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CollectStr(IntPtr L)
    {
        // A count of 2 means the receiver plus the list, as in config:CollectStr(list).
        LuaScriptMgr.CheckArgsCount(L, 2);
        QuestMapConfig config = (QuestMapConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestMapConfig");
        // The list reaches C# as the managed List<string> the script passed in, so any changes
        // CollectStr makes to it are seen through the caller's reference.
        List<string> strlist = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
        config.CollectStr(strlist);
        // Nothing is pushed, since the method's effect lands in the list, so the result count is
        // 0.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Write(IntPtr L)
    {
        // A count of 3 means the receiver, the writer and the list, as in config:Write(writer,
        // list).
        LuaScriptMgr.CheckArgsCount(L, 3);
        QuestMapConfig config = (QuestMapConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestMapConfig");
        // The BinaryWriter comes from the caller, and this wrapper neither opens, flushes nor
        // closes it.
        BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
        List<string> strlist = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        // Output goes through the writer passed in, and no value is pushed back to Lua, hence the
        // 0 result count.
        config.Write(writer, strlist);
        return 0;
    }
}
