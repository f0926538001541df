/*
 * Exposes DayActiveRewardsConfig to Lua. Register builds one table of callable methods and one
 * table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the name
 * DayActiveRewardsConfig, with object as the base type. Each callback reads its arguments from the
 * Lua stack and forwards them to the config object or its static members. It returns the number of
 * values it pushed back. Instance accessors share GetSelf to resolve the receiver at stack slot 1,
 * while m_dic and dic are static and need no receiver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class DayActiveRewardsConfigWrap
{
	/// <summary>
	/// The Type handed back to Lua by GetClassType; it is computed once, when the class is first
	/// used.
	/// </summary>
	static Type classType = typeof(DayActiveRewardsConfig);

	public static void Register(IntPtr L)
	{
		// The strings in these entries are the keys Lua scripts call, so renaming one breaks every
		// script that uses it.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateDayActiveRewardsConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. dic has a null setter, so Lua can read it but
		// has nothing to assign it through.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("ActivityScore", get_ActivityScore, set_ActivityScore),
			new LuaField("rewards", get_rewards, set_rewards),
			new LuaField("iconclose", get_iconclose, set_iconclose),
			new LuaField("iconopen", get_iconopen, set_iconopen),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "DayActiveRewardsConfig", typeof(DayActiveRewardsConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDayActiveRewardsConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			DayActiveRewardsConfig obj = new DayActiveRewardsConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: DayActiveRewardsConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Resolves the receiver at stack slot 1 for the instance field accessors. When the cast yields
	/// null, the error text depends on what Lua passed: a table means the key matched no member,
	/// and anything else is reported as indexing nil.
	/// </summary>
	static DayActiveRewardsConfig GetSelf(IntPtr L, string member)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayActiveRewardsConfig obj = (DayActiveRewardsConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + member);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "id");
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActivityScore(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "ActivityScore");
		LuaScriptMgr.Push(L, obj.ActivityScore);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewards(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "rewards");
		LuaScriptMgr.PushArray(L, obj.rewards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconclose(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "iconclose");
		LuaScriptMgr.Push(L, obj.iconclose);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconopen(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "iconopen");
		LuaScriptMgr.Push(L, obj.iconopen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DayActiveRewardsConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DayActiveRewardsConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "id");
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActivityScore(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "ActivityScore");
		obj.ActivityScore = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewards(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "rewards");
		// rewards is a string array, read here with GetArrayString and pushed by its getter with
		// PushArray.
		obj.rewards = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconclose(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "iconclose");
		obj.iconclose = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconopen(IntPtr L)
	{
		DayActiveRewardsConfig obj = GetSelf(L, "iconopen");
		obj.iconopen = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the whole static dictionary shared by every instance with the object Lua
		// supplies.
		DayActiveRewardsConfig.m_dic = (Dictionary<int, DayActiveRewardsConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, DayActiveRewardsConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DayActiveRewardsConfig obj = (DayActiveRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DayActiveRewardsConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static lookup: the single numeric argument is truncated to int before it selects the
		// entry.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		DayActiveRewardsConfig o = DayActiveRewardsConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DayActiveRewardsConfig obj = (DayActiveRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DayActiveRewardsConfig");
		List<string> arg0 = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		DayActiveRewardsConfig obj = (DayActiveRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DayActiveRewardsConfig");
		BinaryWriter arg0 = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> arg1 = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
