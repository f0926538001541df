/*
 * Registers GuildBossConfig with a Lua state under that name, so scripts can create records, read
 * and assign fields, fetch a record by integer key and call its serialization methods. Register
 * gives LuaScriptMgr.RegisterLib a method table and a table of getter and setter pairs. Instance
 * accessors take the object from stack slot 1, and setters take the new value from slot 3. level,
 * map, boss and time move as Lua numbers cast to int, while estate and reward move as string
 * arrays. m_dic and dic are static and shared by every caller.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GuildBossConfig to Lua as "GuildBossConfig".
/// </summary>
public class GuildBossConfigWrap
{
	/// <summary>
	/// Cached Type pushed by GetClassType on every call.
	/// </summary>
	static Type classType = typeof(GuildBossConfig);

	/// <summary>
	/// Must run on a Lua state before scripts use GuildBossConfig. Lua sees only the names listed
	/// in regs and fields, so a member added to GuildBossConfig needs an entry and matching
	/// callbacks here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGuildBossConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// dic has a null setter, so scripts can read it but not assign it. Every other listed
		// field is writable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("level", get_level, set_level),
			new LuaField("map", get_map, set_map),
			new LuaField("boss", get_boss, set_boss),
			new LuaField("time", get_time, set_time),
			new LuaField("estate", get_estate, set_estate),
			new LuaField("reward", get_reward, set_reward),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GuildBossConfig", typeof(GuildBossConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// Takes no arguments, constructs a GuildBossConfig and leaves it on the stack as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuildBossConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		GuildBossConfig obj = new GuildBossConfig();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	/// <summary>
	/// Returns the cached type. No argument count is checked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern for all instance fields here. The object comes from slot 1, and a missing
	/// object produces an error whose text depends on whether slot 1 is a Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// A table in slot 1 gives "unknown member name"; nil or another non-object value
				// gives "attempt to index ... on a nil value".
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_map(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name map");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index map on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.map);
		return 1;
	}

	/// <summary>
	/// Here boss is a single int, pushed with Push and assigned by set_boss from one number, so
	/// scripts get a number rather than a table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boss on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.boss);
		return 1;
	}

	/// <summary>
	/// time is also a single int in this type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index time on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.time);
		return 1;
	}

	/// <summary>
	/// estate is a string array: it is pushed with PushArray and assigned through GetArrayString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_estate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name estate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index estate on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.estate);
		return 1;
	}

	/// <summary>
	/// reward is a string array handled the same way as estate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.reward);
		return 1;
	}

	/// <summary>
	/// Static member: no object is read from the stack, and all callers share the returned
	/// dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GuildBossConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Static and read-only from Lua, since its field entry has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GuildBossConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setter pattern: the slot-1 object check, then the value from slot 3 cast to int, with no
	/// result pushed. If GetNumber yields a floating value, 12.6 becomes 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		obj.level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_map(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name map");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index map on a nil value");
			}
		}

		obj.map = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boss on a nil value");
			}
		}

		obj.boss = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index time on a nil value");
			}
		}

		obj.time = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_estate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name estate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index estate on a nil value");
			}
		}

		// Reassigns the whole array from slot 3 instead of updating elements.
		obj.estate = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildBossConfig obj = (GuildBossConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}

		obj.reward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the shared static dictionary with the Dictionary&lt;int, GuildBossConfig&gt; read
	/// from slot 3. This affects all users of GuildBossConfig.m_dic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		GuildBossConfig.m_dic = (System.Collections.Generic.Dictionary<int, GuildBossConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GuildBossConfig>));
		return 0;
	}

	/// <summary>
	/// Self at slot 1 plus one string at slot 2. The Dictionary&lt;object, object&gt; result is
	/// pushed back as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuildBossConfig obj = (GuildBossConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildBossConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static: the integer key is the only argument and sits in slot 1. The looked-up record is
	/// pushed as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GuildBossConfig o = GuildBossConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Self plus a List&lt;string&gt; that must be a .NET object already. Nothing is returned to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuildBossConfig obj = (GuildBossConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildBossConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// Self, a BinaryWriter in slot 2 and a List&lt;string&gt; in slot 3, all checked by count
	/// before any conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuildBossConfig obj = (GuildBossConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildBossConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
