/*
 * Lua-side read accessors for DataManager. Each static method matches the LuaCSFunction delegate,
 * reads what it needs from the Lua stack of state L, pushes exactly one value and returns 1, the
 * count of results Lua should take. Accessors for instance members take the DataManager from stack
 * slot 1, raise a Lua error when it is null, and otherwise push the member; accessors for static
 * members ignore the stack and push the shared value directly. Ints, bools, the WebOpenStatus
 * array and the GuildReward and CloseGroupSkillCameraLevel lists go through LuaScriptMgr.Push,
 * while the shop data, event lists, mail list and manager references go through PushObject.
 */
using System;
using LuaInterface;
using SimpleFramework.Manager;

public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled
	/// Mono/IL2CPP builds need in order to call a static managed method from Lua; every getter in
	/// this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mulPveShopInfo(IntPtr L)
	{
		// Slot 1 holds the object Lua indexed; GetLuaObject maps it back to a C# object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast yields null when that object is null, and throws InvalidCastException if it is
		// some other C# type.
		DataManager obj = (DataManager)o;

		// The same null guard opens every instance getter below; it only decides which message Lua
		// sees.
		if (obj == null)
		{
			// Reads the raw type tag of argument 1 without converting it.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table that yielded no DataManager is reported as an unknown member; anything else,
			// nil included, is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mulPveShopInfo");
			}
			else
			{
				// luaL_error raises a Lua error and, per the Lua C API, does not return, so the
				// push below runs only with a non-null obj.
				LuaDLL.luaL_error(L, "attempt to index mulPveShopInfo on a nil value");
			}
		}

		// Pushes this instance's MulPveShopData through PushObject, the path used for class-typed
		// values in this file.
		LuaScriptMgr.PushObject(L, obj.mulPveShopInfo);
		// One result was pushed, so 1 is returned; Lua takes that many values from the top of the
		// stack as the index result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossrushShopInfo(IntPtr L)
	{
		// Same guard and push as get_mulPveShopInfo, but reading the separate bossrushShopInfo
		// object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bossrushShopInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bossrushShopInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.bossrushShopInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mulPVECoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mulPVECoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mulPVECoin on a nil value");
			}
		}

		// Value members go through Push rather than PushObject.
		LuaScriptMgr.Push(L, obj.mulPVECoin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JDCTicket(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JDCTicket");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JDCTicket on a nil value");
			}
		}

		// JDCTicket is read from the instance found in slot 1, so two DataManager instances can
		// report different values.
		LuaScriptMgr.Push(L, obj.JDCTicket);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GHBTicket(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GHBTicket");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GHBTicket on a nil value");
			}
		}

		// GHBTicket, like the other guild counters handled next, is a per-instance int pushed with
		// Push.
		LuaScriptMgr.Push(L, obj.GHBTicket);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Contribution(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Contribution");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Contribution on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Contribution);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildReward on a nil value");
			}
		}

		// GuildReward is a List<int> but, unlike the shop data and mail list, is handed to Push
		// rather than PushObject.
		LuaScriptMgr.Push(L, obj.GuildReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildWeekHuoyueReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildWeekHuoyueReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildWeekHuoyueReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GuildWeekHuoyueReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildQiandao(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildQiandao");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildQiandao on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GuildQiandao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreateRole(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CreateRole");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CreateRole on a nil value");
			}
		}

		// Bool members use the same Push path as the ints.
		LuaScriptMgr.Push(L, obj.CreateRole);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNewTeamServer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNewTeamServer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNewTeamServer on a nil value");
			}
		}

		// IsNewTeamServer is an instance field, so its value depends on which DataManager Lua
		// passed.
		LuaScriptMgr.Push(L, obj.IsNewTeamServer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RandomEvents(IntPtr L)
	{
		// RandomEvents is static, so this getter neither reads slot 1 nor checks for null; it
		// pushes the one shared list whatever Lua indexed.
		LuaScriptMgr.PushObject(L, DataManager.RandomEvents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerEvents(IntPtr L)
	{
		// Same static path as get_RandomEvents, for the shared PartnerEvents list.
		LuaScriptMgr.PushObject(L, DataManager.PartnerEvents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEmails(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEmails");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEmails on a nil value");
			}
		}

		// mEmails is backed by a static field, so although obj must be non-null to get here, every
		// instance yields the same list.
		LuaScriptMgr.PushObject(L, obj.mEmails);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Email_Total_Page_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Email_Total_Page_Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Email_Total_Page_Count on a nil value");
			}
		}

		// Email_Total_Page_Count is likewise static-backed; the guard still requires a DataManager
		// in slot 1 even though the value does not depend on it.
		LuaScriptMgr.Push(L, obj.Email_Total_Page_Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNeedReqEmail(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsNeedReqEmail");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsNeedReqEmail on a nil value");
			}
		}

		// Pushes the shared IsNeedReqEmail flag, which is true at start.
		LuaScriptMgr.Push(L, obj.IsNeedReqEmail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WebOpenStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WebOpenStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WebOpenStatus on a nil value");
			}
		}

		// WebOpenStatus returns the shared two-element int array itself, and it is pushed through
		// Push.
		LuaScriptMgr.Push(L, obj.WebOpenStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExpTotal(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ExpTotal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ExpTotal on a nil value");
			}
		}

		// ExpTotal, 10000 at start, is shared across instances like the email members.
		LuaScriptMgr.Push(L, obj.ExpTotal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyDungeonChallenge_Remain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DailyDungeonChallenge_Remain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DailyDungeonChallenge_Remain on a nil value");
			}
		}

		// Pushes the stored remaining count as is; it is not compared with
		// DailyDungeonChallenge_Limit here.
		LuaScriptMgr.Push(L, obj.DailyDungeonChallenge_Remain);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyDungeonChallenge_Limit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DailyDungeonChallenge_Limit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DailyDungeonChallenge_Limit on a nil value");
			}
		}

		// Lua reads the limit with a separate call from the remaining count.
		LuaScriptMgr.Push(L, obj.DailyDungeonChallenge_Limit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyDungeonChallenge_DiscountChapter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DailyDungeonChallenge_DiscountChapter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DailyDungeonChallenge_DiscountChapter on a nil value");
			}
		}

		// DiscountChapter follows the same static-backed, guarded path.
		LuaScriptMgr.Push(L, obj.DailyDungeonChallenge_DiscountChapter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CloseGroupSkillCameraLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CloseGroupSkillCameraLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CloseGroupSkillCameraLevel on a nil value");
			}
		}

		// Last instance getter; the list goes through Push, as GuildReward does.
		LuaScriptMgr.Push(L, obj.CloseGroupSkillCameraLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDancerManager(IntPtr L)
	{
		// From here on every getter returns a static manager reference: no stack read, no null
		// guard, and whatever the field holds, null included, is passed to PushObject.
		LuaScriptMgr.PushObject(L, DataManager.GetDancerManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetQuestManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetQuestManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetEquipSkillGiftManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetEquipSkillGiftManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetPartnerManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetPartnerManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetPartnerTableManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetPartnerTableManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetPlayerEquipManager(IntPtr L)
	{
		// Pushes the equipment manager; the grid manager has its own getter,
		// get_GetPlayerEquipGridManager.
		LuaScriptMgr.PushObject(L, DataManager.GetPlayerEquipManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetMainInterfaceManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetMainInterfaceManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetPlayerEquipGridManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetPlayerEquipGridManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetEquipFrameManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetEquipFrameManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetQuestDialogueManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetQuestDialogueManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetMulGateManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetMulGateManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDailyDungeonManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetDailyDungeonManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetArenaManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetArenaManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetChatManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetChatManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDrawManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetDrawManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetWorldChatManager(IntPtr L)
	{
		// Pushes the world chat manager, a different object from the one get_GetChatManager
		// pushes.
		LuaScriptMgr.PushObject(L, DataManager.GetWorldChatManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetMoudleOpenManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetMoudleOpenManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetGuildManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetGuildManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetLookPlayerManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetLookPlayerManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetJobTitleRoomManager(IntPtr L)
	{
		// Each of these accessors wraps a one-line static property on DataManager, so the pushed
		// value is the field's value at the moment of the call.
		LuaScriptMgr.PushObject(L, DataManager.GetJobTitleRoomManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetVipManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetVipManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetSweepManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetSweepManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetShopManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetShopManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetQuickWayManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetQuickWayManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetPVPArenaManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetPVPArenaManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetFriendManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetFriendManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetTeamCopyManager(IntPtr L)
	{
		// The team copy manager and its numbering manager have separate getters backed by separate
		// fields.
		LuaScriptMgr.PushObject(L, DataManager.GetTeamCopyManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetTeamCopyNumberMgr(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetTeamCopyNumberMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetTowerManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetTowerManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetBossWantedManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetBossWantedManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetActivityManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetActivityManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetActivitySevenManager(IntPtr L)
	{
		// Pushes mActivitySevenManager through the same unconditional path as the other activity
		// managers.
		LuaScriptMgr.PushObject(L, DataManager.GetActivitySevenManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetActivityOnlineRewardManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetActivityOnlineRewardManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRankManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetRankManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetBeenInviteMgr(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetBeenInviteMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDiffTipsMgr(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetDiffTipsMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetFeastMgr(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetFeastMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetGodGridManager(IntPtr L)
	{
		// Pushes the shared GodGridManager; since none of these getters read slot 1, calling them
		// with any receiver, or none, gives the same result.
		LuaScriptMgr.PushObject(L, DataManager.GetGodGridManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetLoginManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetLoginManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDataActivityCopyManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetDataActivityCopyManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDataRoyalBattleManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetDataRoyalBattleManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetTopShowManager(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.GetTopShowManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetCharmManager(IntPtr L)
	{
		// Final getter: pushes the shared CharmManager reference and reports one result.
		LuaScriptMgr.PushObject(L, DataManager.GetCharmManager);
		return 1;
	}
}
