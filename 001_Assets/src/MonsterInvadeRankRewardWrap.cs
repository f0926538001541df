/*
 * Makes the MonsterInvadeRankReward type usable from Lua through the LuaInterface bridge. Register
 * collects the Lua-visible method names and property accessors and passes them to
 * LuaScriptMgr.RegisterLib under the name "MonsterInvadeRankReward". Each callback gets the Lua
 * state pointer, reads its arguments from the Lua stack by position, and calls the matching
 * instance member or static member of the wrapped type. It then returns how many values it pushed
 * back to Lua. Lua can reach none of these callbacks until Register has been called on that state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class MonsterInvadeRankRewardWrap
{
	public MonsterInvadeRankRewardWrap()
	{
	}

	/// <summary>
	/// Cached once per process and handed back unchanged by GetClassType, so every call to it
	/// pushes the same Type object.
	/// </summary>
	private static Type classType = typeof(MonsterInvadeRankReward);

	public static void Register(IntPtr L)
	{
		// The strings are the names Lua code calls, so "New" maps to
		// _CreateMonsterInvadeRankReward. Renaming one of these strings breaks every Lua script
		// that uses the old name, even though the C# method is unchanged.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(MonsterInvadeRankRewardWrap.dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(MonsterInvadeRankRewardWrap.Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(MonsterInvadeRankRewardWrap.CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(MonsterInvadeRankRewardWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(MonsterInvadeRankRewardWrap._CreateMonsterInvadeRankReward)),
			new LuaMethod("GetClassType", new LuaCSFunction(MonsterInvadeRankRewardWrap.GetClassType))
		};
		// Each entry pairs a getter with a setter. dic gets null as its setter, so Lua can read it
		// but has no assignment path through this table.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("id", new LuaCSFunction(MonsterInvadeRankRewardWrap.get_id), new LuaCSFunction(MonsterInvadeRankRewardWrap.set_id)),
			new LuaField("type", new LuaCSFunction(MonsterInvadeRankRewardWrap.get_type), new LuaCSFunction(MonsterInvadeRankRewardWrap.set_type)),
			new LuaField("minRank", new LuaCSFunction(MonsterInvadeRankRewardWrap.get_minRank), new LuaCSFunction(MonsterInvadeRankRewardWrap.set_minRank)),
			new LuaField("maxRank", new LuaCSFunction(MonsterInvadeRankRewardWrap.get_maxRank), new LuaCSFunction(MonsterInvadeRankRewardWrap.set_maxRank)),
			new LuaField("reward", new LuaCSFunction(MonsterInvadeRankRewardWrap.get_reward), new LuaCSFunction(MonsterInvadeRankRewardWrap.set_reward)),
			new LuaField("m_dic", new LuaCSFunction(MonsterInvadeRankRewardWrap.get_m_dic), new LuaCSFunction(MonsterInvadeRankRewardWrap.set_m_dic)),
			new LuaField("dic", new LuaCSFunction(MonsterInvadeRankRewardWrap.get_dic), null)
		};
		// typeof(object) is passed as the base type, so no other wrapped class's members are
		// inherited on the Lua side.
		LuaScriptMgr.RegisterLib(L, "MonsterInvadeRankReward", typeof(MonsterInvadeRankReward), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMonsterInvadeRankReward(IntPtr L)
	{
		// lua_gettop is the number of arguments Lua passed. New accepts only an empty call: New()
		// pushes one fresh object and returns 1, while New(5) takes the error branch.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			MonsterInvadeRankReward o = new MonsterInvadeRankReward();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: MonsterInvadeRankReward.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, MonsterInvadeRankRewardWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		// The getters and setters all open with this same check. When slot 1 yields no object, a
		// Lua table there is reported as an unknown member name, and any other value as indexing a
		// nil value.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// Exactly one value is pushed, which matches the returned count of 1 that tells Lua how
		// many results to take.
		LuaScriptMgr.Push(L, monsterInvadeRankReward.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}
		LuaScriptMgr.Push(L, monsterInvadeRankReward.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minRank(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minRank on a nil value");
			}
		}
		LuaScriptMgr.Push(L, monsterInvadeRankReward.minRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxRank(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxRank on a nil value");
			}
		}
		LuaScriptMgr.Push(L, monsterInvadeRankReward.maxRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_reward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}
		// reward is an array, so it goes through PushArray rather than the plain Push used for the
		// int fields above.
		LuaScriptMgr.PushArray(L, monsterInvadeRankReward.reward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so no object is read from the stack. The same dictionary is returned
		// whatever value Lua indexes through.
		LuaScriptMgr.PushObject(L, MonsterInvadeRankReward.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		// Like m_dic, dic is read from the type itself. It needs no instance and never reports a
		// missing object.
		LuaScriptMgr.PushObject(L, MonsterInvadeRankReward.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// The new value is taken from slot 3, with slot 1 holding the object and slot 2 left
		// unread. The int cast drops any fraction, so assigning 2.9 from Lua stores 2.
		monsterInvadeRankReward.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}
		monsterInvadeRankReward.type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minRank(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minRank on a nil value");
			}
		}
		// minRank and maxRank are stored independently. Nothing here checks that minRank stays at
		// or below maxRank.
		monsterInvadeRankReward.minRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxRank(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxRank on a nil value");
			}
		}
		monsterInvadeRankReward.maxRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_reward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)luaObject;
		if (monsterInvadeRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}
		// The Lua value in slot 3 is converted by GetArrayString and replaces the whole reward
		// array, not individual elements.
		monsterInvadeRankReward.reward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Assigning m_dic from Lua replaces the single static dictionary shared by all instances,
		// so every later Get-style lookup through it sees the new contents.
		MonsterInvadeRankReward.m_dic = (Dictionary<int, MonsterInvadeRankReward>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, MonsterInvadeRankReward>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		// Requires exactly two arguments: the instance in slot 1 (as with a colon call) and a
		// string in slot 2. Any other count raises a Lua error before the instance is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "MonsterInvadeRankReward");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// The resulting Dictionary<object, object> is pushed as a userdata object rather than
		// converted to a Lua table, so Lua works with it through its own wrapper.
		Dictionary<object, object> o = monsterInvadeRankReward.dic_Serialize(luaString);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// Get is static and takes a single key. A fractional Lua number is truncated, so Get(3.7)
		// looks up key 3, and whatever MonsterInvadeRankReward.Get returns for that key is pushed
		// as is.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int key = (int)LuaScriptMgr.GetNumber(L, 1);
		MonsterInvadeRankReward o = MonsterInvadeRankReward.Get(key);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "MonsterInvadeRankReward");
		// The list object passed from Lua is handed straight to CollectStr. Anything CollectStr
		// adds to it is visible to the Lua caller through that same object, since nothing is
		// returned.
		List<string> targetGroupStrs = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		monsterInvadeRankReward.CollectStr(targetGroupStrs);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Takes three arguments in a fixed order: instance, BinaryWriter, string list. The writer
		// and list are passed to the instance's Write, and nothing is pushed back, hence the
		// return of 0.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MonsterInvadeRankReward monsterInvadeRankReward = (MonsterInvadeRankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "MonsterInvadeRankReward");
		BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> targetGroupStrs = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		monsterInvadeRankReward.Write(writer, targetGroupStrs);
		return 0;
	}
}
