/*
 * Binds GuildSkillConfig to Lua: Register gives RegisterLib three callable functions and ten
 * fields, and each field has a getter and, except dic, a setter. Every callback receives only the
 * Lua state L, reads its arguments from the Lua stack and returns how many values it pushed back.
 * The instance getters and setters find their target row in stack slot 1 and raise a Lua error
 * when none is found. The setters take the new value from slot 3. The static m_dic, dic and Get
 * reach the class-wide table without needing an instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GuildSkillConfig to Lua as "GuildSkillConfig".
/// </summary>
public class GuildSkillConfigWrap
{
	/// <summary>
	/// A single Type object, created once, which GetClassType pushes on every call.
	/// </summary>
	static Type classType = typeof(GuildSkillConfig);

	public static void Register(IntPtr L)
	{
		// The strings are the names Lua scripts call, whatever the C# method behind them is named;
		// New is the name scripts use to construct a row.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateGuildSkillConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// NeedGongxian and Attr move between C# and Lua as whole arrays; the other instance fields
		// move as single values. The null setter on dic leaves that field with no setter on the
		// Lua side.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("SkillId", get_SkillId, set_SkillId),
			new LuaField("SkillLevel", get_SkillLevel, set_SkillLevel),
			new LuaField("NeedGold", get_NeedGold, set_NeedGold),
			new LuaField("NeedGongxian", get_NeedGongxian, set_NeedGongxian),
			new LuaField("Attr", get_Attr, set_Attr),
			new LuaField("SkillName", get_SkillName, set_SkillName),
			new LuaField("SkillIcon", get_SkillIcon, set_SkillIcon),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers the method and field tables above under the Lua name GuildSkillConfig, with
		// typeof(object) as the final argument.
		LuaScriptMgr.RegisterLib(L, "GuildSkillConfig", typeof(GuildSkillConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuildSkillConfig(IntPtr L)
	{
		// New takes no arguments. The row it creates is not put into m_dic, so Get will not find
		// it.
		LuaScriptMgr.CheckArgsCount(L, 0);
		GuildSkillConfig obj = new GuildSkillConfig();
		LuaScriptMgr.PushObject(L, obj);
		// A Lua C function returns the number of results it pushed: here one, the new row.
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
		// Slot 1 holds the object whose field is read. If it yields no GuildSkillConfig, obj is
		// null and the error branch below runs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			// The message depends on what slot 1 held: a plain Lua table reports an unknown
			// member, and nil or any other value reports indexing a nil value.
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

		// In the Lua C API, luaL_error raises an error and does not return, so this line runs only
		// with a non-null obj.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillId on a nil value");
			}
		}

		// The same pattern as get_Id: null check, then one pushed value.
		LuaScriptMgr.Push(L, obj.SkillId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SkillLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NeedGold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NeedGold on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NeedGold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedGongxian(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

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

		// NeedGongxian leaves as one array value through PushArray, the counterpart of the
		// GetArrayString read in set_NeedGongxian.
		LuaScriptMgr.PushArray(L, obj.NeedGongxian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Attr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Attr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Attr on a nil value");
			}
		}

		// Attr is pushed whole, as an array, the same way as NeedGongxian.
		LuaScriptMgr.PushArray(L, obj.Attr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SkillName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SkillIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Pushes the static cache exactly as it stands and does not try to load it. Lua sees
		// whatever m_dic holds at this moment, including null.
		LuaScriptMgr.PushObject(L, GuildSkillConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Reads through the dic property rather than the raw field, so whatever that property does
		// runs on every read from Lua.
		LuaScriptMgr.PushObject(L, GuildSkillConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		// Setters use the same null check as getters. The value is taken from slot 3, and slot 2
		// is never read here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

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

		// The (int) cast drops any fraction toward zero, so assigning 2.9 stores 2 and -2.9 stores
		// -2. The setter returns 0 because it pushes nothing.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillId on a nil value");
			}
		}

		// The same truncation applies: SkillId = 7.5 from Lua stores 7.
		obj.SkillId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillLevel on a nil value");
			}
		}

		obj.SkillLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NeedGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NeedGold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NeedGold on a nil value");
			}
		}

		obj.NeedGold = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NeedGongxian(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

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

		// Slot 3 is converted to a string array, which replaces the whole NeedGongxian array;
		// elements cannot be edited one at a time through this path.
		obj.NeedGongxian = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Attr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Attr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Attr on a nil value");
			}
		}

		// Each element in slot 3 is converted to ConfigAttriInt, and the resulting array replaces
		// Attr as a whole.
		obj.Attr = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillName on a nil value");
			}
		}

		// Slot 3 is converted with GetString, and the result replaces the name.
		obj.SkillName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildSkillConfig obj = (GuildSkillConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillIcon on a nil value");
			}
		}

		obj.SkillIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Slot 1 is not inspected because m_dic is static. Only the value in slot 3 is taken,
		// converted to Dictionary<int, GuildSkillConfig>.
		GuildSkillConfig.m_dic = (System.Collections.Generic.Dictionary<int, GuildSkillConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GuildSkillConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Exactly one argument is expected: the key in slot 1. It is truncated by the int cast, so
		// Get(3.7) looks up key 3.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GuildSkillConfig o = GuildSkillConfig.Get(arg0);
		// The single result is whatever GuildSkillConfig.Get returned for arg0.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
