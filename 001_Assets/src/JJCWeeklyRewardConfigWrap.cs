/*
 * Binds JJCWeeklyRewardConfig to Lua: Register passes RegisterLib six callable functions and six
 * fields. Each callback reads its arguments from the Lua stack of L and returns how many results
 * it pushed. Field accessors find the row in slot 1 and raise a Lua error when none is there, and
 * setters take the value from slot 3. The instance methods dic_Serialize, CollectStr and Write
 * take the row as self in slot 1, with their own arguments after it. dic and Get go through the
 * lazy loader in JJCWeeklyRewardConfig, while m_dic exposes the cache directly.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes JJCWeeklyRewardConfig to Lua as "JJCWeeklyRewardConfig".
/// </summary>
public class JJCWeeklyRewardConfigWrap
{
	static Type classType = typeof(JJCWeeklyRewardConfig);

	public static void Register(IntPtr L)
	{
		// Read is private in JJCWeeklyRewardConfig and is not listed here, so Lua can export a row
		// through Write but cannot decode one.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateJJCWeeklyRewardConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// dic has no setter, so replacing the cache from Lua has to go through m_dic.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("minPercent", get_minPercent, set_minPercent),
			new LuaField("maxPercent", get_maxPercent, set_maxPercent),
			new LuaField("prize", get_prize, set_prize),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "JJCWeeklyRewardConfig", typeof(JJCWeeklyRewardConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateJJCWeeklyRewardConfig(IntPtr L)
	{
		// New takes no arguments and returns a blank row that is not added to m_dic.
		LuaScriptMgr.CheckArgsCount(L, 0);
		JJCWeeklyRewardConfig obj = new JJCWeeklyRewardConfig();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Slot 1 should hold the row; if it does not, obj is null and the error branch below runs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)o;

		if (obj == null)
		{
			// A plain Lua table produces the unknown-member message; nil and any other value
			// produce the nil-index message.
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

		// luaL_error does not return, so this line is reached only with a real row.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minPercent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minPercent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minPercent on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.minPercent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxPercent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxPercent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxPercent on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxPercent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prize on a nil value");
			}
		}

		// prize leaves as one array value, matching the whole-array replacement in set_prize.
		LuaScriptMgr.PushArray(L, obj.prize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Pushes m_dic as it stands, which is null before the first load. Reading dic instead
		// triggers the load.
		LuaScriptMgr.PushObject(L, JJCWeeklyRewardConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// The dic property loads the table whenever m_dic is null, so this read can cause the
		// asset to be loaded.
		LuaScriptMgr.PushObject(L, JJCWeeklyRewardConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)o;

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

		// The (int) cast truncates toward zero, so assigning 10.9 stores 10.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minPercent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minPercent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minPercent on a nil value");
			}
		}

		// minPercent is converted the same way; nothing here checks it against maxPercent.
		obj.minPercent = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxPercent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxPercent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxPercent on a nil value");
			}
		}

		obj.maxPercent = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prize on a nil value");
			}
		}

		// The array converted from slot 3 replaces prize as a whole.
		obj.prize = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Once this holds a dictionary, the dic property returns it without loading, so
		// JJCWeeklyRewardConfig.Get answers from it.
		JJCWeeklyRewardConfig.m_dic = (System.Collections.Generic.Dictionary<int, JJCWeeklyRewardConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, JJCWeeklyRewardConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Only the key in slot 1 is read, and it is truncated to int before the lookup.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Returns null for an absent key or a table that could not be loaded, as
		// JJCWeeklyRewardConfig.Get does.
		JJCWeeklyRewardConfig o = JJCWeeklyRewardConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Takes two arguments: the row as self in slot 1 and the CSV text in slot 2. The row's own
		// fields play no part in the parse.
		LuaScriptMgr.CheckArgsCount(L, 2);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "JJCWeeklyRewardConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "JJCWeeklyRewardConfig");
		// Slot 2 must be a List<string>. CollectStr hands it only the prize strings.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Takes three arguments: the row, a BinaryWriter and the same List<string> used with
		// CollectStr. The row's fields are written in the order that Read expects.
		LuaScriptMgr.CheckArgsCount(L, 3);
		JJCWeeklyRewardConfig obj = (JJCWeeklyRewardConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "JJCWeeklyRewardConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
