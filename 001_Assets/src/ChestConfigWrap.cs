/*
 * Exposes the ChestConfig class to Lua scripts through LuaInterface callbacks. Register lists
 * Lua-visible method names and field getter/setter pairs, then hands them with the type to
 * LuaScriptMgr.RegisterLib under the name "ChestConfig". Each callback reads its arguments from
 * the Lua stack L, calls or touches the matching ChestConfig member, pushes any result, and
 * returns how many values it pushed. Instance field accessors resolve the receiver at stack index
 * 1, and setters read the new value at index 3. The m_dic and dic accessors work on static data
 * and never look at the receiver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class ChestConfigWrap
{
	/// <summary>
	/// Must run once for a Lua state before scripts can call ChestConfig.New or touch its fields,
	/// because it creates every binding listed below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps each Lua method name to its callback; the Lua name "New" is bound to
		// _CreateChestConfig, so constructors are written ChestConfig.New() in script.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(ChestConfigWrap.dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(ChestConfigWrap.Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(ChestConfigWrap.CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(ChestConfigWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(ChestConfigWrap._CreateChestConfig)),
			new LuaMethod("GetClassType", new LuaCSFunction(ChestConfigWrap.GetClassType))
		};
		// Each entry pairs a getter with a setter; dic is given a null setter, so Lua can read it
		// but has no callback to assign it.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("id", new LuaCSFunction(ChestConfigWrap.get_id), new LuaCSFunction(ChestConfigWrap.set_id)),
			new LuaField("PartnerConfig", new LuaCSFunction(ChestConfigWrap.get_PartnerConfig), new LuaCSFunction(ChestConfigWrap.set_PartnerConfig)),
			new LuaField("PartnerLoot", new LuaCSFunction(ChestConfigWrap.get_PartnerLoot), new LuaCSFunction(ChestConfigWrap.set_PartnerLoot)),
			new LuaField("PartnerFree", new LuaCSFunction(ChestConfigWrap.get_PartnerFree), new LuaCSFunction(ChestConfigWrap.set_PartnerFree)),
			new LuaField("PartnerProtect", new LuaCSFunction(ChestConfigWrap.get_PartnerProtect), new LuaCSFunction(ChestConfigWrap.set_PartnerProtect)),
			new LuaField("PartnerNewProtect", new LuaCSFunction(ChestConfigWrap.get_PartnerNewProtect), new LuaCSFunction(ChestConfigWrap.set_PartnerNewProtect)),
			new LuaField("Partner10Protect", new LuaCSFunction(ChestConfigWrap.get_Partner10Protect), new LuaCSFunction(ChestConfigWrap.set_Partner10Protect)),
			new LuaField("FateConfig", new LuaCSFunction(ChestConfigWrap.get_FateConfig), new LuaCSFunction(ChestConfigWrap.set_FateConfig)),
			new LuaField("FateLoot", new LuaCSFunction(ChestConfigWrap.get_FateLoot), new LuaCSFunction(ChestConfigWrap.set_FateLoot)),
			new LuaField("FateFree", new LuaCSFunction(ChestConfigWrap.get_FateFree), new LuaCSFunction(ChestConfigWrap.set_FateFree)),
			new LuaField("FateProtect", new LuaCSFunction(ChestConfigWrap.get_FateProtect), new LuaCSFunction(ChestConfigWrap.set_FateProtect)),
			new LuaField("FateNewProtect", new LuaCSFunction(ChestConfigWrap.get_FateNewProtect), new LuaCSFunction(ChestConfigWrap.set_FateNewProtect)),
			new LuaField("m_dic", new LuaCSFunction(ChestConfigWrap.get_m_dic), new LuaCSFunction(ChestConfigWrap.set_m_dic)),
			new LuaField("dic", new LuaCSFunction(ChestConfigWrap.get_dic), null)
		};
		// Binds the method and field tables to typeof(ChestConfig) under the Lua name
		// "ChestConfig", with typeof(object) passed as the final type argument.
		LuaScriptMgr.RegisterLib(L, "ChestConfig", typeof(ChestConfig), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateChestConfig(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack, so only a bare ChestConfig.New()
		// with zero arguments builds an object; ChestConfig.New(1) reaches the error branch.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			ChestConfig o = new ChestConfig();
			// The new instance is pushed as a Lua object, and returning 1 tells Lua that one
			// result is on the stack.
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ChestConfig.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType field, so scripts receive the Type of ChestConfig rather
		// than an instance.
		LuaScriptMgr.Push(L, ChestConfigWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		// Index 1 holds the receiver; when it is not a wrapped ChestConfig, the cast yields null
		// and the error branch runs.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			// The two messages separate a plain Lua table, reported as an unknown member, from nil
			// or other values, reported as indexing nil; luaL_error raises a Lua error instead of
			// returning normally.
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
		// Pushes the int id to Lua as a number.
		LuaScriptMgr.Push(L, chestConfig.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PartnerConfig(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerConfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerConfig on a nil value");
			}
		}
		// Same receiver check as get_id, then pushes the string field.
		LuaScriptMgr.Push(L, chestConfig.PartnerConfig);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PartnerLoot(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerLoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerLoot on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chestConfig.PartnerLoot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PartnerFree(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerFree");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerFree on a nil value");
			}
		}
		// PartnerFree is numeric, unlike the neighbouring Partner string fields.
		LuaScriptMgr.Push(L, chestConfig.PartnerFree);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PartnerProtect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerProtect on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chestConfig.PartnerProtect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PartnerNewProtect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerNewProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerNewProtect on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chestConfig.PartnerNewProtect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Partner10Protect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner10Protect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner10Protect on a nil value");
			}
		}
		// The pattern repeats per field: each getter fixes its own member name into both error
		// messages, so renaming a field means updating both strings.
		LuaScriptMgr.Push(L, chestConfig.Partner10Protect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FateConfig(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateConfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateConfig on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chestConfig.FateConfig);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FateLoot(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateLoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateLoot on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chestConfig.FateLoot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FateFree(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateFree");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateFree on a nil value");
			}
		}
		// FateFree is the numeric counterpart to PartnerFree.
		LuaScriptMgr.Push(L, chestConfig.FateFree);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FateProtect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateProtect on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chestConfig.FateProtect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FateNewProtect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateNewProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateNewProtect on a nil value");
			}
		}
		LuaScriptMgr.Push(L, chestConfig.FateNewProtect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// Reads the static m_dic, so the receiver is ignored and no null check is done; every
		// instance sees the same dictionary.
		LuaScriptMgr.PushObject(L, ChestConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		// Also static; because it has no setter, scripts can only read it.
		LuaScriptMgr.PushObject(L, ChestConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		// Setters repeat the getters' receiver check so a bad receiver produces the same messages
		// on assignment.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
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
		// The value sits at stack index 3, and index 2 is left unread; the cast from a Lua number
		// to int truncates toward zero, so 3.9 stores 3 and -2.7 stores -2.
		chestConfig.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PartnerConfig(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerConfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerConfig on a nil value");
			}
		}
		// The string is taken unconverted from index 3 through GetString.
		chestConfig.PartnerConfig = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PartnerLoot(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerLoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerLoot on a nil value");
			}
		}
		chestConfig.PartnerLoot = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PartnerFree(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerFree");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerFree on a nil value");
			}
		}
		// Numeric like id, so the same truncation applies: assigning 5.5 stores 5.
		chestConfig.PartnerFree = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PartnerProtect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerProtect on a nil value");
			}
		}
		// Stored as a string, unlike PartnerFree.
		chestConfig.PartnerProtect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PartnerNewProtect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerNewProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerNewProtect on a nil value");
			}
		}
		chestConfig.PartnerNewProtect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Partner10Protect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner10Protect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner10Protect on a nil value");
			}
		}
		// Partner10Protect is a string field, set in the same way as the other Protect fields.
		chestConfig.Partner10Protect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FateConfig(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateConfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateConfig on a nil value");
			}
		}
		chestConfig.FateConfig = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FateLoot(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateLoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateLoot on a nil value");
			}
		}
		chestConfig.FateLoot = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FateFree(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateFree");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateFree on a nil value");
			}
		}
		// Truncated to int in the same way as PartnerFree.
		chestConfig.FateFree = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FateProtect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateProtect on a nil value");
			}
		}
		chestConfig.FateProtect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FateNewProtect(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ChestConfig chestConfig = (ChestConfig)luaObject;
		if (chestConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FateNewProtect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FateNewProtect on a nil value");
			}
		}
		// Last of the per-instance setters; all of them return 0 because nothing is pushed back to
		// Lua.
		chestConfig.FateNewProtect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary for every ChestConfig at once; GetNetObject checks that
		// index 3 is a Dictionary<int, ChestConfig> before the cast.
		ChestConfig.m_dic = (Dictionary<int, ChestConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ChestConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		// Expects exactly two arguments: the instance, then the separator string passed on to the
		// instance method.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves the colon-call receiver and uses the name "ChestConfig" when
		// it reports a wrong receiver.
		ChestConfig chestConfig = (ChestConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChestConfig");
		string fenge_str = LuaScriptMgr.GetLuaString(L, 2);
		// The returned Dictionary<object, object> is pushed whole as one .NET object, not
		// converted into a Lua table here.
		Dictionary<object, object> o = chestConfig.dic_Serialize(fenge_str);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// Static lookup with a single argument, so it is called as ChestConfig.Get(id), not with a
		// colon.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated like the int setters, so Get(7.8) looks up 7.
		int inid = (int)LuaScriptMgr.GetNumber(L, 1);
		ChestConfig o = ChestConfig.Get(inid);
		// Whatever ChestConfig.Get returns is pushed unchanged as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		// Takes the receiver plus a List<string> created on the .NET side; CollectStr fills or
		// reads that list in place and pushes nothing back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ChestConfig chestConfig = (ChestConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChestConfig");
		// GetNetObject checks the argument's type, so a Lua table passed here is not accepted as a
		// List<string>.
		List<string> strlist = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		chestConfig.CollectStr(strlist);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Three arguments in fixed order: the receiver, a BinaryWriter, then a List<string>; the
		// stack positions must match this order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ChestConfig chestConfig = (ChestConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChestConfig");
		BinaryWriter binary = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> strlist = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		// Output goes through the supplied writer, and the callback returns 0 because it leaves no
		// Lua results.
		chestConfig.Write(binary, strlist);
		return 0;
	}

	/// <summary>
	/// Holds typeof(ChestConfig) once for GetClassType, so that callback can push it without
	/// evaluating typeof on every call.
	/// </summary>
	private static Type classType = typeof(ChestConfig);
}
