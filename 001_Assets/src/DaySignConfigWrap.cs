/*
 * Binds DaySignConfig into Lua with the same layout as the rewards wrapper. Register lists the
 * callable methods and field accessors, and RegisterLib publishes them under the name
 * DaySignConfig. Field callbacks for id, Turn, day, vip_level and reward go through GetSelf to
 * fetch the instance from stack slot 1, while m_dic and dic read or replace the static dictionary
 * directly. Method callbacks check the argument count, convert each stack slot to its .NET type
 * and return how many results they pushed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class DaySignConfigWrap
{
	static Type classType = typeof(DaySignConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateDaySignConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// dic gets only a getter, while m_dic can be both read and replaced from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("Turn", get_Turn, set_Turn),
			new LuaField("day", get_day, set_day),
			new LuaField("vip_level", get_vip_level, set_vip_level),
			new LuaField("reward", get_reward, set_reward),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "DaySignConfig", typeof(DaySignConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDaySignConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			DaySignConfig obj = new DaySignConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: DaySignConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared by all instance field accessors. A null cast result becomes a Lua error naming the
	/// member, worded as an unknown member for a table and as indexing nil otherwise.
	/// </summary>
	static DaySignConfig GetSelf(IntPtr L, string member)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DaySignConfig obj = (DaySignConfig)o;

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
		DaySignConfig obj = GetSelf(L, "id");
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Turn(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "Turn");
		LuaScriptMgr.Push(L, obj.Turn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_day(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "day");
		LuaScriptMgr.Push(L, obj.day);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vip_level(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "vip_level");
		LuaScriptMgr.Push(L, obj.vip_level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reward(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "reward");
		// reward travels as a single value here, and its setter reads it with GetString.
		LuaScriptMgr.Push(L, obj.reward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DaySignConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DaySignConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "id");
		// The new value comes from stack slot 3; the int cast truncates it, so 7.5 becomes 7.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Turn(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "Turn");
		obj.Turn = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_day(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "day");
		obj.day = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vip_level(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "vip_level");
		obj.vip_level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reward(IntPtr L)
	{
		DaySignConfig obj = GetSelf(L, "reward");
		obj.reward = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Swaps in the dictionary supplied from Lua for the static one used by every instance.
		DaySignConfig.m_dic = (Dictionary<int, DaySignConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, DaySignConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DaySignConfig obj = (DaySignConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DaySignConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id argument is truncated to int before the static lookup.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		DaySignConfig o = DaySignConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DaySignConfig obj = (DaySignConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DaySignConfig");
		List<string> arg0 = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments are required before the receiver's Write is called with the writer and
		// the string list.
		LuaScriptMgr.CheckArgsCount(L, 3);
		DaySignConfig obj = (DaySignConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "DaySignConfig");
		BinaryWriter arg0 = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> arg1 = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
