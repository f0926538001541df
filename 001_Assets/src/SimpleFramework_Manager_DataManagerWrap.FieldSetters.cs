/*
 * Static callbacks that let Lua scripts assign fields of SimpleFramework's DataManager, with one
 * callback per field. Each instance setter reads the target object from Lua stack slot 1 and the
 * new value from slot 3. It converts the value to the field's .NET type through LuaScriptMgr,
 * assigns it, and returns 0 because nothing is pushed back to Lua. When slot 1 does not resolve to
 * a DataManager, the setter raises a Lua error whose wording depends on whether slot 1 held a
 * table. The setters for the static fields mTimeDiff, equipUpSelected and SelectedCaptainID never
 * read slot 1 and write state shared by every DataManager.
 */
using System;
using LuaInterface;
using SimpleFramework.Manager;

public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as the target of a LuaCSFunction
	/// delegate, so native Lua code can call back into managed code on ahead-of-time compiled
	/// platforms. Every setter below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BuyJJCTicketFreeCount(IntPtr L)
	{
		// Slot 1 holds the receiver and slot 3 holds the value being assigned. No setter in this
		// class reads slot 2.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a plain reference cast. A null stays null and goes to the check below, while an
		// object of some other type throws InvalidCastException before any Lua error is raised.
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			// The Lua type of slot 1 only chooses the wording of the error message and is not used
			// afterwards.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				// A table in slot 1 that did not map to a DataManager is reported as a lookup of a
				// member the table lacks.
				LuaDLL.luaL_error(L, "unknown member name BuyJJCTicketFreeCount");
			}
			else
			{
				// Any other type, such as nil, gets a message in the form of the usual Lua
				// indexing error.
				LuaDLL.luaL_error(L, "attempt to index BuyJJCTicketFreeCount on a nil value");
			}
		}

		// In the Lua C API, luaL_error raises an error and does not return normally, so this
		// assignment runs only after a non-null receiver was found. The explicit int cast
		// truncates a fractional Lua number toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
		dataManager.BuyJJCTicketFreeCount = (int)LuaScriptMgr.GetNumber(L, 3);
		// Zero is the count of results pushed onto the Lua stack, and no setter here pushes any.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_JuedouChangCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JuedouChangCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JuedouChangCount on a nil value");
			}
		}

		// This uses the same receiver check as the setter above; only the member name in the error
		// text and the assigned field differ.
		dataManager.JuedouChangCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildMulPveCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildMulPveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildMulPveCount on a nil value");
			}
		}

		// The value comes from slot 3 as a Lua number and is truncated to int, like the other
		// counters.
		dataManager.GuildMulPveCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChangeNameCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeNameCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeNameCount on a nil value");
			}
		}

		// As before, the int cast drops any fractional part of the Lua number rather than rounding
		// it.
		dataManager.ChangeNameCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsAddicted(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAddicted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAddicted on a nil value");
			}
		}

		// IsAddicted is written as an int through GetNumber, not through GetBoolean, so Lua has to
		// pass a number here. The flag setters further down use GetBoolean instead.
		dataManager.IsAddicted = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsAddictedValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAddictedValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAddictedValue on a nil value");
			}
		}

		// This is also stored as an int truncated from the Lua number in slot 3.
		dataManager.IsAddictedValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AddictedTime(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AddictedTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AddictedTime on a nil value");
			}
		}

		// AddictedTime takes the integer part of the Lua number, so 59.99 is stored as 59.
		dataManager.AddictedTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsNewCopyOpen(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNewCopyOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNewCopyOpen on a nil value");
			}
		}

		// GetBoolean converts slot 3 to a bool, unlike the int fields above, which go through
		// GetNumber.
		dataManager.IsNewCopyOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTimeDiff(IntPtr L)
	{
		// mTimeDiff is static, so this setter never inspects slot 1 and makes no receiver check.
		// The value is truncated to a 64-bit signed integer and is then seen through every
		// DataManager.
		DataManager.mTimeDiff = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurrTeamIndex(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrTeamIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrTeamIndex on a nil value");
			}
		}

		// CurrTeamIndex receives the truncated int from slot 3, with no range check against any
		// team list.
		dataManager.CurrTeamIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_haveRole(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveRole");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveRole on a nil value");
			}
		}

		// GetArrayObject converts slot 3 into a MsgRoleInfo array, and that array replaces
		// whatever haveRole referred to before.
		dataManager.haveRole = LuaScriptMgr.GetArrayObject<MsgRoleInfo>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dic_Shops(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_Shops");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_Shops on a nil value");
			}
		}

		// GetNetObject is asked for the exact generic Dictionary type and the result is cast to
		// that same type. The field is replaced as a whole; entries are not merged with the
		// previous dictionary.
		dataManager.dic_Shops = (System.Collections.Generic.Dictionary<int, ShopInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ShopInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_consumeMaterial(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name consumeMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index consumeMaterial on a nil value");
			}
		}

		// consumeMaterial follows the same int-truncating path as the counters above.
		dataManager.consumeMaterial = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_upDateLevel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upDateLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upDateLevel on a nil value");
			}
		}

		// upDateLevel is stored as the truncated int from slot 3.
		dataManager.upDateLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_upDateQuality(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name upDateQuality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index upDateQuality on a nil value");
			}
		}

		// upDateQuality is stored the same way as upDateLevel, as the truncated int from slot 3.
		dataManager.upDateQuality = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_qualityCallback(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name qualityCallback");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index qualityCallback on a nil value");
			}
		}

		// The field is assigned an EquipInfo object fetched from slot 3 by GetNetObject and cast
		// to EquipInfo, replacing the previous reference.
		dataManager.qualityCallback = (EquipInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipoldUid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipoldUid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipoldUid on a nil value");
			}
		}

		// The Lua number is cast to UInt64. If that number is a double, every integer is exact
		// only up to 2^53, which bounds the uid values this path carries without loss.
		dataManager.equipoldUid = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_levelCallback(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelCallback");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelCallback on a nil value");
			}
		}

		// levelCallback follows the same EquipInfo path as qualityCallback: GetNetObject, then a
		// cast to EquipInfo.
		dataManager.levelCallback = (EquipInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StarCallback(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StarCallback");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StarCallback on a nil value");
			}
		}

		// StarCallback also takes an EquipInfo from slot 3 and replaces the earlier reference.
		dataManager.StarCallback = (EquipInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_washenergy(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name washenergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index washenergy on a nil value");
			}
		}

		// The Lua number is converted to UInt32. In C#, an unchecked conversion from a floating
		// value outside the uint range, including a negative one, has no defined result, so only
		// values from 0 to 4294967295 map predictably.
		dataManager.washenergy = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_washgold(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name washgold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index washgold on a nil value");
			}
		}

		// washgold uses the same UInt32 conversion and range as washenergy.
		dataManager.washgold = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_washmoney(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name washmoney");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index washmoney on a nil value");
			}
		}

		// washmoney uses the same UInt32 conversion and range as washenergy.
		dataManager.washmoney = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_washequipuid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name washequipuid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index washequipuid on a nil value");
			}
		}

		// washequipuid is converted to UInt64 like equipoldUid, within the same exactness bound.
		dataManager.washequipuid = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dic_Plugins(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_Plugins");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_Plugins on a nil value");
			}
		}

		// The Dictionary of int keys to UInt32 lists is fetched and cast as that exact type. The
		// old dictionary reference is dropped, not updated key by key.
		dataManager.dic_Plugins = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<System.UInt32>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<System.UInt32>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dic_teampassiveinfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_teampassiveinfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_teampassiveinfo on a nil value");
			}
		}

		// This dictionary is keyed by uint, unlike dic_Shops and dic_runbusiness, so GetNetObject
		// is asked for Dictionary<uint, TeamPassiveInfo>.
		dataManager.dic_teampassiveinfo = (System.Collections.Generic.Dictionary<uint, TeamPassiveInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint, TeamPassiveInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dic_runbusiness(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_runbusiness");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_runbusiness on a nil value");
			}
		}

		// dic_runbusiness is replaced whole by the Dictionary<int, RunBusiness> taken from slot 3.
		dataManager.dic_runbusiness = (System.Collections.Generic.Dictionary<int, RunBusiness>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RunBusiness>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_list_notifyChestInfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name list_notifyChestInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index list_notifyChestInfo on a nil value");
			}
		}

		// GetNetObject supplies a List<NotifyChestInfo>, which becomes the field's new list
		// reference.
		dataManager.list_notifyChestInfo = (System.Collections.Generic.List<NotifyChestInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<NotifyChestInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_list_ownRunics(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name list_ownRunics");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index list_ownRunics on a nil value");
			}
		}

		// list_ownRunics is replaced by the List<RunicInfo> from slot 3, not appended to.
		dataManager.list_ownRunics = (System.Collections.Generic.List<RunicInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<RunicInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ActivityTypeList(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActivityTypeList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActivityTypeList on a nil value");
			}
		}

		// ActivityTypeList is replaced by the List<ActivityTypeInfo> from slot 3.
		dataManager.ActivityTypeList = (System.Collections.Generic.List<ActivityTypeInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ActivityTypeInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipUpSelected(IntPtr L)
	{
		// equipUpSelected is static, so, as with mTimeDiff, slot 1 is not read and no receiver
		// check runs before the truncated int is stored.
		DataManager.equipUpSelected = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurrentGuideId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentGuideId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentGuideId on a nil value");
			}
		}

		// CurrentGuideId takes the int part of the Lua number in slot 3.
		dataManager.CurrentGuideId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLoginFirst(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLoginFirst");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLoginFirst on a nil value");
			}
		}

		// isLoginFirst is read with GetBoolean, like IsNewCopyOpen.
		dataManager.isLoginFirst = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SelectedCaptainID(IntPtr L)
	{
		// SelectedCaptainID is static, so slot 1 is skipped. The value goes through the same
		// UInt32 conversion as the wash fields, with the same 0 to 4294967295 range.
		DataManager.SelectedCaptainID = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ifUpRoleLevel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ifUpRoleLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ifUpRoleLevel on a nil value");
			}
		}

		// ifUpRoleLevel is set from the bool conversion of slot 3.
		dataManager.ifUpRoleLevel = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ClickNpcByUI(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager dataManager = (DataManager)luaObject;

		if (dataManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);

			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ClickNpcByUI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ClickNpcByUI on a nil value");
			}
		}

		// ClickNpcByUI is the last flag setter and follows the same receiver check and GetBoolean
		// path as isLoginFirst.
		dataManager.ClickNpcByUI = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
