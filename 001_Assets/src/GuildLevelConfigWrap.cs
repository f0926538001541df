/*
 * Registers GuildLevelConfig with a Lua state, so scripts can construct records, read and assign
 * fields, fetch a record by integer key through the static Get, and call CollectStr, Write and
 * dic_Serialize. Register collects the method callbacks and field accessor pairs and passes both
 * to LuaScriptMgr.RegisterLib. Instance getters and setters find the object in stack slot 1, and
 * setters take the new value from slot 3. id, Num, NeedGongxian and MaxGongxian are ints, Skill is
 * a string array, TaskNum is an int array and FinishBox is a single string. m_dic and dic are
 * static, so one pair of collections serves every caller.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GuildLevelConfig to Lua as "GuildLevelConfig".
/// </summary>
public class GuildLevelConfigWrap
{
	/// <summary>
	/// Cached Type handed back by GetClassType.
	/// </summary>
	static Type classType = typeof(GuildLevelConfig);

	/// <summary>
	/// Must run on a Lua state before scripts use GuildLevelConfig. Only the names listed below are
	/// reachable from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGuildLevelConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Lua names keep the C# casing and Lua is case-sensitive, so scripts must write Num,
		// NeedGongxian and the rest with the same capitals. dic has no setter and is therefore
		// read-only.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("Num", get_Num, set_Num),
			new LuaField("NeedGongxian", get_NeedGongxian, set_NeedGongxian),
			new LuaField("Skill", get_Skill, set_Skill),
			new LuaField("TaskNum", get_TaskNum, set_TaskNum),
			new LuaField("MaxGongxian", get_MaxGongxian, set_MaxGongxian),
			new LuaField("FinishBox", get_FinishBox, set_FinishBox),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GuildLevelConfig", typeof(GuildLevelConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// Accepts no arguments and pushes a freshly constructed GuildLevelConfig as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuildLevelConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		GuildLevelConfig obj = new GuildLevelConfig();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	/// <summary>
	/// Pushes the cached type without checking the argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern for every instance field here. Slot 1 must hold a wrapped GuildLevelConfig;
	/// otherwise a Lua error is raised whose text depends on the Lua type found there.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// Raised when slot 1 is a plain table. Any other non-object value, nil included,
				// takes the "nil value" message below.
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Num on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedGongxian(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NeedGongxian");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NeedGongxian on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NeedGongxian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Skill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Skill on a nil value");
			}
		}

		// Skill is an array pushed with PushArray; set_Skill reads it back as strings.
		LuaScriptMgr.PushArray(L, obj.Skill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TaskNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TaskNum on a nil value");
			}
		}

		// TaskNum is an int array: it is pushed with PushArray and assigned through
		// GetArrayNumber<int>.
		LuaScriptMgr.PushArray(L, obj.TaskNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxGongxian(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxGongxian");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxGongxian on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MaxGongxian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FinishBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FinishBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FinishBox on a nil value");
			}
		}

		// FinishBox goes out through the general Push and comes back in through GetString, so it
		// travels as a single Lua string.
		LuaScriptMgr.Push(L, obj.FinishBox);
		return 1;
	}

	/// <summary>
	/// Static member: nothing is read from slot 1, and every caller gets the same shared
	/// dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GuildLevelConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Static and read-only from Lua, because its field entry lists no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GuildLevelConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setter pattern: the slot-1 object check, then the new value from slot 3 narrowed to int;
	/// slot 2 is not read. If GetNumber yields a floating value, 3.9 becomes 3. Nothing is pushed,
	/// hence the 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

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

		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Num on a nil value");
			}
		}

		obj.Num = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NeedGongxian(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NeedGongxian");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NeedGongxian on a nil value");
			}
		}

		obj.NeedGongxian = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Skill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Skill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Skill on a nil value");
			}
		}

		// Replaces the whole Skill array with strings read from the Lua value in slot 3.
		obj.Skill = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TaskNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TaskNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TaskNum on a nil value");
			}
		}

		// Replaces TaskNum with an int array read from slot 3.
		obj.TaskNum = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxGongxian(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxGongxian");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxGongxian on a nil value");
			}
		}

		obj.MaxGongxian = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinishBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildLevelConfig obj = (GuildLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FinishBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FinishBox on a nil value");
			}
		}

		// Assigns the Lua string in slot 3 directly, with no numeric conversion.
		obj.FinishBox = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Swaps the static dictionary for the Dictionary&lt;int, GuildLevelConfig&gt; found in slot 3,
	/// for every user of GuildLevelConfig.m_dic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		GuildLevelConfig.m_dic = (System.Collections.Generic.Dictionary<int, GuildLevelConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GuildLevelConfig>));
		return 0;
	}

	/// <summary>
	/// Called as obj:dic_Serialize(s): self at slot 1, the string at slot 2, and the resulting
	/// Dictionary&lt;object, object&gt; pushed as the one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuildLevelConfig obj = (GuildLevelConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildLevelConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static: the key is the only argument and sits in slot 1, cast to int before the lookup. The
	/// record Get returns is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GuildLevelConfig o = GuildLevelConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus an existing List&lt;string&gt; from slot 2. CollectStr has no result to push, so 0
	/// is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuildLevelConfig obj = (GuildLevelConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildLevelConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// The count of 3 covers self, a BinaryWriter in slot 2 and a List&lt;string&gt; in slot 3.
	/// Both arguments must be .NET objects passed through Lua, and nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuildLevelConfig obj = (GuildLevelConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildLevelConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
