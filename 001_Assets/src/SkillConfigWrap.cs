/*
 * Registers "SkillConfig" in Lua with a constructor, the static Get lookup, fields for a row's Id
 * and coefficient_atk, and the static m_dic cache and dic property. The instance getters and
 * setters find the row in stack slot 1 and raise a Lua error when none is there. The static fields
 * ignore the receiver. Reading dic goes through the class property, which can load the table,
 * while m_dic reads or overwrites the cache directly.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SkillConfig to Lua as "SkillConfig".
/// </summary>
public class SkillConfigWrap
{
	static Type classType = typeof(SkillConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateSkillConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("coefficient_atk", get_coefficient_atk, set_coefficient_atk),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "SkillConfig", typeof(SkillConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSkillConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SkillConfig obj = new SkillConfig();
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
	static int get_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillConfig obj = (SkillConfig)o;

		// When slot 1 yields no SkillConfig, the error text tells a plain Lua table (an unknown
		// member) apart from any other value (indexing nil).
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coefficient_atk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillConfig obj = (SkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coefficient_atk");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coefficient_atk on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.coefficient_atk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Pushes the cache as it stands, so it can be null before the first access to dic.
		LuaScriptMgr.PushObject(L, SkillConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Reading through the property means this access can trigger the first load of the table.
		LuaScriptMgr.PushObject(L, SkillConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillConfig obj = (SkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Setters take the new value from slot 3, after the object and the member key, and the int
		// cast drops any fraction.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coefficient_atk(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SkillConfig obj = (SkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coefficient_atk");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coefficient_atk on a nil value");
			}
		}

		obj.coefficient_atk = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static cache outright, so later dic and Get calls see whatever the script
		// assigned.
		SkillConfig.m_dic = (System.Collections.Generic.Dictionary<int, SkillConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SkillConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key is truncated to int, so Get(3.7) looks up row 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		SkillConfig o = SkillConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
