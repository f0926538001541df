/*
 * Exposes the QuestInfoConfig class to Lua scripts by registering a library table whose members
 * route to the static C# callbacks defined here. Register builds two tables, one of callable
 * methods and one of field accessors, and hands both to LuaScriptMgr.RegisterLib under the name
 * "QuestInfoConfig". Each field accessor reads the target object from Lua stack slot 1; setters
 * take the new value from slot 3. Instance callbacks share one guard that reports a Lua error when
 * slot 1 does not hold a QuestInfoConfig. The m_dic and dic accessors skip that guard because they
 * touch static members shared by every instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state: every member is static, and the only field caches the wrapped type. The
/// callbacks are reachable from Lua only after Register has run against a given Lua state.
/// </summary>
public class QuestInfoConfigWrap
{
	/// <summary>
	/// Evaluated once when this wrapper type initialises, so GetClassType pushes the same Type
	/// object on every call.
	/// </summary>
	static Type classType = typeof(QuestInfoConfig);

    /// <summary>
    /// Must run once per Lua state before any script touches QuestInfoConfig; until then none of
    /// the callbacks below are bound. The method and field tables are rebuilt on every call.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Lua-visible method names mapped to callbacks. The Lua name "New" maps to
        // _CreateQuestInfoConfig, so scripts construct instances with QuestInfoConfig.New() and
        // never call the C# constructor by name.
        LuaMethod[] methods =
        {
            new LuaMethod("dic_Serialize", dic_Serialize),
            new LuaMethod("Get", Get),
            new LuaMethod("CollectStr", CollectStr),
            new LuaMethod("Write", Write),
            new LuaMethod("New", _CreateQuestInfoConfig),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a Lua member name with a getter and a setter. The last entry, dic,
        // passes null as its setter, so no setter callback is registered for it. m_dic and dic are
        // static members of QuestInfoConfig, not per-instance data.
        LuaField[] fields = 
        {
            new LuaField("id", get_id, set_id),
            new LuaField("Type", get_Type, set_Type),
            new LuaField("PreConditionType", get_PreConditionType, set_PreConditionType),
            new LuaField("PreConditionParam", get_PreConditionParam, set_PreConditionParam),
            new LuaField("CmpCondition", get_CmpCondition, set_CmpCondition),
            new LuaField("Time", get_Time, set_Time),
            new LuaField("Loot", get_Loot, set_Loot),
            new LuaField("Action", get_Action, set_Action),
            new LuaField("ClientType", get_ClientType, set_ClientType),
            new LuaField("Objective_pos", get_Objective_pos, set_Objective_pos),
            new LuaField("Objectiv_tag", get_Objectiv_tag, set_Objectiv_tag),
            new LuaField("Complete_pos", get_Complete_pos, set_Complete_pos),
            new LuaField("OpenGate", get_OpenGate, set_OpenGate),
            new LuaField("IsAutoReward", get_IsAutoReward, set_IsAutoReward),
            new LuaField("Complete_tag", get_Complete_tag, set_Complete_tag),
            new LuaField("DialogueTeam_ID", get_DialogueTeam_ID, set_DialogueTeam_ID),
            new LuaField("IsAutoRun", get_IsAutoRun, set_IsAutoRun),
            new LuaField("UI_Name", get_UI_Name, set_UI_Name),
            new LuaField("QuestName", get_QuestName, set_QuestName),
            new LuaField("QuestTips", get_QuestTips, set_QuestTips),
            new LuaField("ConditionTips", get_ConditionTips, set_ConditionTips),
            new LuaField("ActivityScore", get_ActivityScore, set_ActivityScore),
            new LuaField("GuildGongxian", get_GuildGongxian, set_GuildGongxian),
            new LuaField("Cost", get_Cost, set_Cost),
            new LuaField("TaskIcon", get_TaskIcon, set_TaskIcon),
            new LuaField("m_dic", get_m_dic, set_m_dic),
            new LuaField("dic", get_dic, null),
        };

        // The final argument gives object as the base type, and the methods and fields arrays
        // built above are passed in the same call.
        LuaScriptMgr.RegisterLib(L, "QuestInfoConfig", typeof(QuestInfoConfig), methods, fields, typeof(object));
    }

    /// <summary>
    /// Lua-callable constructor. It accepts exactly zero arguments and pushes a fresh
    /// QuestInfoConfig. As with every callback here, the int returned is the number of values left
    /// on the Lua stack for the caller.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateQuestInfoConfig(IntPtr L)
    {
        // lua_gettop gives the number of arguments passed. With colon syntax,
        // QuestInfoConfig:New() also passes the class table itself, so count becomes 1 and the
        // error branch runs.
        int count = LuaDLL.lua_gettop(L);

        // Only the no-argument form is supported. For example, QuestInfoConfig.New() gives count 0
        // and succeeds, while QuestInfoConfig.New(5) gives count 1 and raises an error.
        if (count == 0)
        {
            QuestInfoConfig obj = new QuestInfoConfig();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // luaL_error raises a Lua error carrying this message. In standard Lua that call does
            // not return to its caller.
            LuaDLL.luaL_error(L, "invalid arguments to method: QuestInfoConfig.New");
        }

        // Zero results are reported if control ever gets past the error branch.
        return 0;
    }
    
    /// <summary>
    /// Pushes the cached System.Type for QuestInfoConfig. It reads no arguments, so any values
    /// passed from Lua are ignored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Field getter. Slot 1 must hold the QuestInfoConfig instance being indexed. The int id is
    /// pushed back as a Lua number, giving one result. Every instance getter below follows the same
    /// lookup-and-guard shape and differs only in the member it pushes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_id(IntPtr L)
	{
		// Slot 1 is the indexed value. Slot 2 is not read in this callback.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast, so a non-null object of another type in slot 1 makes C# throw
		// InvalidCastException before the null check is reached. The check below sees only true
		// nulls.
		QuestInfoConfig obj = (QuestInfoConfig)o;

        // Reached when slot 1 holds no C# object. The Lua type of slot 1 then picks which message
        // is raised.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A plain Lua table in slot 1 means the member was looked up on a table, such as the
            // class table itself, rather than on an instance, so the name is reported as unknown.
            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name id");
            }
            else
            {
				// Any non-table value ends up here, including nil from indexing a missing
				// variable.
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
            }
        }
		// This line depends on the error above not returning; it is reached only with a non-null
		// obj.
		LuaScriptMgr.Push(L, obj.id);
        // One value, the field's current value, is returned to Lua.
        return 1;
    }
    
    /// <summary>
    /// Same guard as get_id. Type is read as an int field, matching the int cast in set_Type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Type");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.Type);
        return 1;
    }
    
    /// <summary>
    /// Array-valued field: pushed with PushArray rather than Push, so Lua receives the array form
    /// of the int[] that set_PreConditionType stores.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PreConditionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name PreConditionType");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index PreConditionType on a nil value");
            }
        }
		// PushArray is used for every array field here: PreConditionType, Loot, Objective_pos,
		// Complete_pos, OpenGate, DialogueTeam_ID and Cost.
		LuaScriptMgr.PushArray(L, obj.PreConditionType);
        return 1;
    }
    
    /// <summary>
    /// String field; set_PreConditionParam stores whatever GetString reads from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PreConditionParam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name PreConditionParam");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index PreConditionParam on a nil value");
            }
        }
		// Pushes the string reference as it is currently held on the instance.
		LuaScriptMgr.Push(L, obj.PreConditionParam);
        return 1;
    }
    
    /// <summary>
    /// String field, paired with set_CmpCondition, which reads a Lua string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CmpCondition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name CmpCondition");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index CmpCondition on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.CmpCondition);
        return 1;
    }
    
    /// <summary>
    /// Int field. Any fractional part is already lost when set_Time stores the value, so reading it
    /// back yields a whole number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Time");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Time on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.Time);
        return 1;
    }
    
    /// <summary>
    /// Int-array field, written by set_Loot through GetArrayNumber&lt;int&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Loot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Loot");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Loot on a nil value");
            }
        }
		// Lua receives the array as produced by PushArray, not a per-element copy made here.
		LuaScriptMgr.PushArray(L, obj.Loot);
        return 1;
    }
    
    /// <summary>
    /// String field, paired with set_Action.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Action(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Action");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Action on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.Action);
        return 1;
    }
    
    /// <summary>
    /// String field, paired with set_ClientType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ClientType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name ClientType");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index ClientType on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.ClientType);
        return 1;
    }
    
    /// <summary>
    /// Float-array field: set_Objective_pos reads it with GetArrayNumber&lt;float&gt;, unlike the
    /// int arrays around it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Objective_pos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Objective_pos");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Objective_pos on a nil value");
            }
        }
		// Same PushArray call as for the int arrays; the element type comes from the field's own
		// type.
		LuaScriptMgr.PushArray(L, obj.Objective_pos);
        return 1;
    }
    
    /// <summary>
    /// String field. The member name is registered as "Objectiv_tag" in Lua too, so scripts must
    /// use that spelling.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Objectiv_tag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Objectiv_tag");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Objectiv_tag on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.Objectiv_tag);
        return 1;
    }
    
    /// <summary>
    /// Float-array field, read and written like Objective_pos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Complete_pos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Complete_pos");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Complete_pos on a nil value");
            }
        }
		LuaScriptMgr.PushArray(L, obj.Complete_pos);
        return 1;
    }
    
    /// <summary>
    /// Int-array field, paired with set_OpenGate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OpenGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name OpenGate");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index OpenGate on a nil value");
            }
        }
		LuaScriptMgr.PushArray(L, obj.OpenGate);
        return 1;
    }
    
    /// <summary>
    /// Int field, not bool. set_IsAutoReward casts the Lua number to int, so a script that assigns
    /// true does not go through the number path.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsAutoReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name IsAutoReward");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index IsAutoReward on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.IsAutoReward);
        return 1;
    }
    
    /// <summary>
    /// String field, paired with set_Complete_tag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Complete_tag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Complete_tag");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Complete_tag on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.Complete_tag);
        return 1;
    }
    
    /// <summary>
    /// Int-array field, paired with set_DialogueTeam_ID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DialogueTeam_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name DialogueTeam_ID");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index DialogueTeam_ID on a nil value");
            }
        }
		LuaScriptMgr.PushArray(L, obj.DialogueTeam_ID);
        return 1;
    }
    
    /// <summary>
    /// Int field, stored the same way as IsAutoReward.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsAutoRun(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name IsAutoRun");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index IsAutoRun on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.IsAutoRun);
        return 1;
    }
    
    /// <summary>
    /// Despite its name this field holds an int: set_UI_Name writes it through an int cast, and
    /// this getter pushes it as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_UI_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name UI_Name");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index UI_Name on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.UI_Name);
        return 1;
    }
    
    /// <summary>
    /// String field, paired with set_QuestName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_QuestName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name QuestName");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index QuestName on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.QuestName);
        return 1;
    }
    
    /// <summary>
    /// String field, paired with set_QuestTips.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_QuestTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name QuestTips");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index QuestTips on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.QuestTips);
        return 1;
    }
    
    /// <summary>
    /// String field, paired with set_ConditionTips.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ConditionTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name ConditionTips");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index ConditionTips on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.ConditionTips);
        return 1;
    }
    
    /// <summary>
    /// Int field, paired with set_ActivityScore.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ActivityScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name ActivityScore");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index ActivityScore on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.ActivityScore);
        return 1;
    }
    
    /// <summary>
    /// Int field, paired with set_GuildGongxian.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GuildGongxian(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name GuildGongxian");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index GuildGongxian on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.GuildGongxian);
        return 1;
    }
    
    /// <summary>
    /// String-array field: its setter uses GetArrayString, the only array setter here that does not
    /// read numbers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Cost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Cost");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Cost on a nil value");
            }
        }
		LuaScriptMgr.PushArray(L, obj.Cost);
        return 1;
    }
    
    /// <summary>
    /// String field, paired with set_TaskIcon.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TaskIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name TaskIcon");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index TaskIcon on a nil value");
            }
        }
		LuaScriptMgr.Push(L, obj.TaskIcon);
        return 1;
    }
    
    /// <summary>
    /// Static member: no instance is read from slot 1, so this works the same on an instance or on
    /// the class table, and every caller sees one shared dictionary.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_dic(IntPtr L)
	{
        LuaScriptMgr.PushObject(L, QuestInfoConfig.m_dic);
        return 1;
    }
    
    /// <summary>
    /// Static and read-only from Lua, since its registration passes no setter. The object pushed is
    /// whatever QuestInfoConfig.dic holds at call time.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dic(IntPtr L)
	{
        LuaScriptMgr.PushObject(L, QuestInfoConfig.dic);
        return 1;
    }
    
    /// <summary>
    /// Field setter. The object is in slot 1 and the new value in slot 3. Nothing is pushed, so
    /// zero is returned. Every instance setter below uses the same guard as the getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_id(IntPtr L)
	{
		// Same lookup as the getters, so a wrong type in slot 1 also throws on the cast instead of
		// reaching the nil check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name id");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
            }
        }
		// Lua numbers arrive as doubles, and the int cast truncates toward zero. For example, 3.9
		// is stored as 3 and -2.7 as -2.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
        // A setter leaves no results on the Lua stack.
        return 0;
    }
    
    /// <summary>
    /// Same int conversion as set_id; a value of 1.5 is stored as 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Type");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
            }
        }
		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Replaces the whole int array with one built from the value in slot 3. Elements are not
    /// merged into the old array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PreConditionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name PreConditionType");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index PreConditionType on a nil value");
            }
        }
		// GetArrayNumber<int> turns the Lua value into an int[]. How it treats non-integral
		// elements is decided inside LuaScriptMgr.
		obj.PreConditionType = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter: the value in slot 3 is read with GetString and assigned as is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PreConditionParam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name PreConditionParam");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index PreConditionParam on a nil value");
            }
        }
		obj.PreConditionParam = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter, same shape as set_PreConditionParam.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CmpCondition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name CmpCondition");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index CmpCondition on a nil value");
            }
        }
		obj.CmpCondition = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Int setter. A value of 90.6 is stored as 90.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Time");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Time on a nil value");
            }
        }
		obj.Time = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Replaces Loot with a new int[] read from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Loot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Loot");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Loot on a nil value");
            }
        }
		obj.Loot = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter for Action.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Action(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Action");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Action on a nil value");
            }
        }
		obj.Action = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter for ClientType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ClientType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name ClientType");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index ClientType on a nil value");
            }
        }
		obj.ClientType = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Float-array setter. The elements keep fractional parts, unlike the int arrays.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Objective_pos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Objective_pos");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Objective_pos on a nil value");
            }
        }
		// Uses GetArrayNumber<float>, so a value of 1.25 stays 1.25 rather than truncating to 1.
		obj.Objective_pos = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter; the Lua-side name keeps the "Objectiv_tag" spelling.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Objectiv_tag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Objectiv_tag");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Objectiv_tag on a nil value");
            }
        }
		obj.Objectiv_tag = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Float-array setter, same conversion as set_Objective_pos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Complete_pos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Complete_pos");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Complete_pos on a nil value");
            }
        }
		obj.Complete_pos = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Int-array setter for OpenGate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OpenGate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name OpenGate");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index OpenGate on a nil value");
            }
        }
		obj.OpenGate = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Stores an int. A value of 1 stays 1, and 0.5 is truncated to 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsAutoReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name IsAutoReward");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index IsAutoReward on a nil value");
            }
        }
		obj.IsAutoReward = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter for Complete_tag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Complete_tag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Complete_tag");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Complete_tag on a nil value");
            }
        }
		obj.Complete_tag = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Int-array setter for DialogueTeam_ID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DialogueTeam_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name DialogueTeam_ID");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index DialogueTeam_ID on a nil value");
            }
        }
		obj.DialogueTeam_ID = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Int setter, same truncation rule as set_IsAutoReward.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsAutoRun(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name IsAutoRun");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index IsAutoRun on a nil value");
            }
        }
		obj.IsAutoRun = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Reads a number, not a string, despite the field name. A value of 12.8 is stored as 12.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_UI_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name UI_Name");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index UI_Name on a nil value");
            }
        }
		obj.UI_Name = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter for QuestName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_QuestName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name QuestName");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index QuestName on a nil value");
            }
        }
		obj.QuestName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter for QuestTips.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_QuestTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name QuestTips");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index QuestTips on a nil value");
            }
        }
		obj.QuestTips = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter for ConditionTips.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ConditionTips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name ConditionTips");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index ConditionTips on a nil value");
            }
        }
		obj.ConditionTips = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Int setter for ActivityScore, truncating toward zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ActivityScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name ActivityScore");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index ActivityScore on a nil value");
            }
        }
		obj.ActivityScore = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Int setter for GuildGongxian, truncating toward zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GuildGongxian(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name GuildGongxian");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index GuildGongxian on a nil value");
            }
        }
		obj.GuildGongxian = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Replaces Cost with a string array read from slot 3 through GetArrayString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Cost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name Cost");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Cost on a nil value");
            }
        }
		obj.Cost = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// String setter for TaskIcon.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TaskIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfoConfig obj = (QuestInfoConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
			   LuaDLL.luaL_error(L, "unknown member name TaskIcon");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index TaskIcon on a nil value");
            }
        }
		obj.TaskIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }
    
    /// <summary>
    /// Static setter: it ignores slot 1 and replaces the dictionary shared by all instances. Every
    /// later Lua access through m_dic sees the new dictionary.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_dic(IntPtr L)
	{
        // Slot 3 must resolve to a Dictionary<int, QuestInfoConfig>. GetNetObject is asked for
        // that exact type before the cast.
        QuestInfoConfig.m_dic = (System.Collections.Generic.Dictionary<int,QuestInfoConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,QuestInfoConfig>));
        return 0;
    }
    
	/// <summary>
	/// Instance method bridge. It expects colon syntax, obj:dic_Serialize(s), which places the
	/// instance in slot 1 and the string in slot 2. It pushes back the dictionary returned by the
	/// C# method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Exactly two stack values are required: the instance and one string argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf takes the class name, presumably for its own error reporting, when slot
		// 1 is not a QuestInfoConfig.
		QuestInfoConfig obj = (QuestInfoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestInfoConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The result is a Dictionary<object,object>, pushed to Lua as one object.
		System.Collections.Generic.Dictionary<object,object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
    
	/// <summary>
	/// Static lookup bridge called with dot syntax, QuestInfoConfig.Get(id). Colon syntax would put
	/// the class table in slot 1 and add a second argument, so the count check would fail.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Exactly one argument, the id.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated to int before lookup, so Get(7.9) looks up 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		QuestInfoConfig o = QuestInfoConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
    
	/// <summary>
	/// Instance bridge taking a List&lt;string&gt; in slot 2. It pushes nothing, so any effect is
	/// on the list or the instance, not a return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestInfoConfig obj = (QuestInfoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestInfoConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		// The same list object passed from Lua is handed to the C# method, so changes it makes
		// stay visible to the script holding that list.
		obj.CollectStr(arg0);
		return 0;
	}
    
	/// <summary>
	/// Instance bridge with three stack values: the instance, a BinaryWriter and a
	/// List&lt;string&gt;. Like CollectStr, it returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Counts the instance too, so a script call obj:Write(writer, list) supplies exactly three
		// values.
		LuaScriptMgr.CheckArgsCount(L, 3);
		QuestInfoConfig obj = (QuestInfoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestInfoConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// Arguments are forwarded in stack order: the writer from slot 2 first, then the list from
		// slot 3.
		obj.Write(arg0,arg1);
		return 0;
	}
}
