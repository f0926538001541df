/*
 * Exposes VipConfig to Lua scripts through LuaInterface. Register builds a table of callable
 * methods and a table of property accessors, then hands both to LuaScriptMgr.RegisterLib under the
 * Lua name "VipConfig". Each callback is a static LuaCSFunction that reads its arguments from the
 * Lua stack of state L, forwards them to a VipConfig instance or static member, and returns how
 * many values it pushed back. Instance accessors take the object from stack slot 1, and setters
 * take the new value from slot 3. The static dictionaries m_dic and dic need no object on the
 * stack, and dic has no setter.
 */
using System;
using LuaInterface;

public class VipConfigWrap
{
	/// <summary>
	/// Must run on a live Lua state before any script refers to VipConfig. Scripts see the string
	/// names in both tables, so renaming a C# callback changes nothing for Lua, but renaming a
	/// string breaks every script that uses the old name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: "New" maps to the constructor wrapper and "GetClassType" to the cached
		// System.Type, alongside the four forwarded VipConfig methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateVipConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua member name with a getter and a setter. A null setter, as for
		// dic, gives Lua no way to assign that member through this binding.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("VIPLv", get_VIPLv, set_VIPLv),
			new LuaField("VIPRecharge", get_VIPRecharge, set_VIPRecharge),
			new LuaField("VipGiftLoot", get_VipGiftLoot, set_VipGiftLoot),
			new LuaField("BuyEnergyCount", get_BuyEnergyCount, set_BuyEnergyCount),
			new LuaField("BuyGoldCount", get_BuyGoldCount, set_BuyGoldCount),
			new LuaField("BuyDailyDungeonCount", get_BuyDailyDungeonCount, set_BuyDailyDungeonCount),
			new LuaField("BuyPVPCount", get_BuyPVPCount, set_BuyPVPCount),
			new LuaField("PrivilegeInfo", get_PrivilegeInfo, set_PrivilegeInfo),
			new LuaField("VipGiftLootPrice", get_VipGiftLootPrice, set_VipGiftLootPrice),
			new LuaField("CanSweep", get_CanSweep, set_CanSweep),
			new LuaField("VIPdaygift", get_VIPdaygift, set_VIPdaygift),
			new LuaField("BuyStoryDungeonCount", get_BuyStoryDungeonCount, set_BuyStoryDungeonCount),
			new LuaField("GuildBossTimes", get_GuildBossTimes, set_GuildBossTimes),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// typeof(System.Object) is passed as the base type registered for VipConfig.
		LuaScriptMgr.RegisterLib(L, "VipConfig", typeof(VipConfig), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Lua constructor. VipConfig.New() with no arguments pushes one new instance. Any other
	/// argument count raises a Lua error with the message below; no overload is chosen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateVipConfig(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, so VipConfig.New(5) sees 1 and
		// fails.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			VipConfig obj = new VipConfig();
			LuaScriptMgr.PushObject(L, obj);
			// The single result is the new object.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: VipConfig.New");
		}

		return 0;
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(VipConfig);

	/// <summary>
	/// Reads nothing from the stack and returns the VipConfig Type as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every instance property below. Slot 1 is turned back into a .NET
	/// object and cast to VipConfig. When that gives null, the Lua type of slot 1 decides the error
	/// text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIPLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 that is not a wrapped VipConfig is reported as an unknown member.
			// Nil or any other non-table value is reported as indexing nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VIPLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VIPLv on a nil value");
			}
		}

		// Pushes the int field as a Lua number, giving one result.
		LuaScriptMgr.Push(L, obj.VIPLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIPRecharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VIPRecharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VIPRecharge on a nil value");
			}
		}

		// VIPRecharge is an Int32 like VIPLv, so only whole numbers ever come back to Lua; its
		// setter truncates fractional input.
		LuaScriptMgr.Push(L, obj.VIPRecharge);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipGiftLoot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VipGiftLoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VipGiftLoot on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.VipGiftLoot);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuyEnergyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyEnergyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyEnergyCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BuyEnergyCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuyGoldCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyGoldCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyGoldCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BuyGoldCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuyDailyDungeonCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyDailyDungeonCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyDailyDungeonCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BuyDailyDungeonCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuyPVPCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyPVPCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyPVPCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BuyPVPCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PrivilegeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PrivilegeInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PrivilegeInfo on a nil value");
			}
		}

		// PrivilegeInfo is a string field; the matching setter reads it with GetString.
		LuaScriptMgr.Push(L, obj.PrivilegeInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipGiftLootPrice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VipGiftLootPrice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VipGiftLootPrice on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.VipGiftLootPrice);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanSweep(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanSweep");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanSweep on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CanSweep);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIPdaygift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VIPdaygift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VIPdaygift on a nil value");
			}
		}

		// VIPdaygift is an array, so PushArray is used instead of Push. The setter reads it back
		// through GetArrayString.
		LuaScriptMgr.PushArray(L, obj.VIPdaygift);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuyStoryDungeonCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyStoryDungeonCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyStoryDungeonCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BuyStoryDungeonCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GuildBossTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildBossTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildBossTimes on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GuildBossTimes);
		return 1;
	}

	/// <summary>
	/// Static accessor: no object is read from the stack, and the shared dictionary is pushed as
	/// one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, VipConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Same as m_dic, but read-only from Lua, because its LuaField entry has no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, VipConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setter pattern: the same null check on slot 1 as the getters, then the Lua number in slot 3
	/// is cast to Int32. The cast truncates toward zero, so assigning 3.7 stores 3 and -2.5 stores
	/// -2. No results are returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIPLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VIPLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VIPLv on a nil value");
			}
		}

		// Slot 2 sits between the object and the value and is not read. Only slots 1 and 3 are
		// used.
		obj.VIPLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIPRecharge(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VIPRecharge");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VIPRecharge on a nil value");
			}
		}

		obj.VIPRecharge = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VipGiftLoot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VipGiftLoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VipGiftLoot on a nil value");
			}
		}

		obj.VipGiftLoot = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuyEnergyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyEnergyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyEnergyCount on a nil value");
			}
		}

		obj.BuyEnergyCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuyGoldCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyGoldCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyGoldCount on a nil value");
			}
		}

		obj.BuyGoldCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuyDailyDungeonCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyDailyDungeonCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyDailyDungeonCount on a nil value");
			}
		}

		obj.BuyDailyDungeonCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuyPVPCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyPVPCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyPVPCount on a nil value");
			}
		}

		obj.BuyPVPCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PrivilegeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PrivilegeInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PrivilegeInfo on a nil value");
			}
		}

		// GetString converts slot 3 into the string stored in PrivilegeInfo.
		obj.PrivilegeInfo = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VipGiftLootPrice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VipGiftLootPrice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VipGiftLootPrice on a nil value");
			}
		}

		obj.VipGiftLootPrice = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CanSweep(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanSweep");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanSweep on a nil value");
			}
		}

		// CanSweep is stored as an Int32, so scripts set it with a number; assigning 1.9 stores 1.
		obj.CanSweep = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIPdaygift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name VIPdaygift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index VIPdaygift on a nil value");
			}
		}

		// GetArrayString builds an array from the Lua value in slot 3. It replaces the whole
		// VIPdaygift field; no single element is edited.
		obj.VIPdaygift = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuyStoryDungeonCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyStoryDungeonCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyStoryDungeonCount on a nil value");
			}
		}

		obj.BuyStoryDungeonCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GuildBossTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		VipConfig obj = (VipConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildBossTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildBossTimes on a nil value");
			}
		}

		obj.GuildBossTimes = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the static m_dic with the .NET object in slot 3, requested as Dictionary&lt;Int32,
	/// VipConfig&gt;. No instance is involved, so this setter does no null check on slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		VipConfig.m_dic = (System.Collections.Generic.Dictionary<System.Int32, VipConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, VipConfig>));
		return 0;
	}

	/// <summary>
	/// Instance method called as obj:dic_Serialize(str). Slot 1 holds the VipConfig self, fetched
	/// by GetNetObjectSelf, and slot 2 holds the string argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// The count includes self, so two means the object plus one explicit argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VipConfig obj = (VipConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipConfig");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
		// The Dictionary<object, object> returned by VipConfig is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static lookup called as VipConfig.Get(id). It takes exactly one argument: the Lua number in
	/// slot 1, truncated to Int32, so Get(2.9) looks up key 2. The value VipConfig.Get returns is
	/// pushed as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		VipConfig o = VipConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Called as obj:CollectStr(list) with exactly two stack values. Slot 2 must hold a .NET
	/// List&lt;string&gt;, which is passed straight to VipConfig.CollectStr. No values are returned
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VipConfig obj = (VipConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipConfig");
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// Called as obj:Write(writer, list). Slot 2 holds a BinaryWriter and slot 3 a
	/// List&lt;string&gt;, and both go to VipConfig.Write in that order. Nothing is returned to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three includes self: the object, the writer and the list.
		LuaScriptMgr.CheckArgsCount(L, 3);
		VipConfig obj = (VipConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
