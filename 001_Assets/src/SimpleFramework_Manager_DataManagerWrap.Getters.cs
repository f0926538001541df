/*
 * Lua callbacks for SimpleFramework.Manager.DataManager: a New that raises an error, the class
 * type, two static values and many instance getters. Every instance getter takes the same path.
 * GetLuaObject maps stack slot 1 back to a C# object, and the cast treats it as a DataManager.
 * Null raises a Lua error that names the member; otherwise the member's current value is pushed as
 * the single result. No callback here writes to DataManager.
 */
using System;
using LuaInterface;
using SimpleFramework.Manager;

public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// DataManager is a component; Lua cannot create one with New.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_DataManager(IntPtr L)
	{
		// luaL_error raises the error inside the calling Lua script, so every New call fails
		// whatever arguments it passes.
		LuaDLL.luaL_error(L, "SimpleFramework.Manager.DataManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// classType is a static Type, so every call pushes the same value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SHOW_ITEM_COUNT(IntPtr L)
	{
		// This is a static value: nothing is read from the stack, so no receiver is needed.
		LuaScriptMgr.Push(L, DataManager.SHOW_ITEM_COUNT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Instance is read at call time and pushed with PushObject; a DataManager obtained this
		// way is the kind of receiver the instance getters below expect at slot 1.
		LuaScriptMgr.PushObject(L, DataManager.Instance);
		return 1;
	}

	/// <summary>
	/// Every instance getter in this class shares this pattern: resolve the receiver, reject null
	/// with a named error, then push one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerId(IntPtr L)
	{
		// GetLuaObject resolves slot 1 to the C# object behind the Lua value; the cast assumes
		// that object is a DataManager or null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		// Null means slot 1 carries no DataManager, for example a plain table or nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table that maps to no DataManager reports an unknown member; nil or any other
			// value reports indexing a nil value, so reading PlayerId from nil gives the second
			// message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerId on a nil value");
			}
		}

		// LuaScriptMgr.Push is picked by overload resolution on PlayerId's declared type, so
		// changing that type in DataManager changes what Lua receives.
		LuaScriptMgr.Push(L, obj.PlayerId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YoumeImLoginId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name YoumeImLoginId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index YoumeImLoginId on a nil value");
			}
		}

		// The value is read from the instance on each call, so Lua sees YoumeImLoginId as it is at
		// that moment.
		LuaScriptMgr.Push(L, obj.YoumeImLoginId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerUid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		// This is the same null check as PlayerId; the messages name PlayerUid, which ties a Lua
		// error to this member.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerUid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerUid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PlayerUid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleId on a nil value");
			}
		}

		// RoleId goes through the Push overload for its own declared type; returning 1 makes it
		// the sole result.
		LuaScriptMgr.Push(L, obj.RoleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// Reached when slot 1 is a table with no DataManager behind it; the text names
				// RoleName.
				LuaDLL.luaL_error(L, "unknown member name RoleName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RoleName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleLevel on a nil value");
			}
		}

		// Returns 1, so Lua takes RoleLevel, the last value pushed, as the result of the field
		// read.
		LuaScriptMgr.Push(L, obj.RoleLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleExp");
			}
			else
			{
				// This is the nil-index message for RoleExp, used for nil or any other non-table
				// value that yields no DataManager.
				LuaDLL.luaL_error(L, "attempt to index RoleExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RoleExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RolePhotoId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RolePhotoId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RolePhotoId on a nil value");
			}
		}

		// RolePhotoId is pushed straight from the resolved DataManager with no conversion in
		// between.
		LuaScriptMgr.Push(L, obj.RolePhotoId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JobTitleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		// Each getter holds its own copy of this branch, so any change to the error texts has to
		// be repeated in every one.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JobTitleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JobTitleId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.JobTitleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CharmTitleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CharmTitleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CharmTitleId on a nil value");
			}
		}

		// CharmTitleId follows the PlayerId pattern; only the member read and the name in the
		// messages differ.
		LuaScriptMgr.Push(L, obj.CharmTitleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WeaponType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		// The receiver must resolve to a DataManager before WeaponType can be read; null leads to
		// one of the two errors.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WeaponType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WeaponType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.WeaponType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GiftGridCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GiftGridCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GiftGridCount on a nil value");
			}
		}

		// GiftGridCount is pushed as the member holds it at this moment.
		LuaScriptMgr.Push(L, obj.GiftGridCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentTeamFight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		// This is the null check for CurrentTeamFight; the table test that follows chooses between
		// the two messages.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentTeamFight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentTeamFight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CurrentTeamFight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Gold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Gold on a nil value");
			}
		}

		// Gold is read from the resolved instance and pushed as the single result.
		LuaScriptMgr.Push(L, obj.Gold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TmpGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TmpGold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TmpGold on a nil value");
			}
		}

		// TmpGold is a separate member from Gold and is pushed on its own; this getter never reads
		// Gold.
		LuaScriptMgr.Push(L, obj.TmpGold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Energy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Energy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Energy on a nil value");
			}
		}

		// Energy is pushed through the overload matching its declared type.
		LuaScriptMgr.Push(L, obj.Energy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arenaCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// For a table receiver without a DataManager, the message carries the member name
				// arenaCoin spelled as in the C# member.
				LuaDLL.luaL_error(L, "unknown member name arenaCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arenaCoin on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.arenaCoin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JJCTicket(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JJCTicket");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JJCTicket on a nil value");
			}
		}

		// JJCTicket's value is read on each call; this wrapper does not cache it.
		LuaScriptMgr.Push(L, obj.JJCTicket);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SweepEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SweepEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SweepEnergy on a nil value");
			}
		}

		// SweepEnergy and MaxSweepEnergy are read by separate getters, and neither depends on the
		// other here.
		LuaScriptMgr.Push(L, obj.SweepEnergy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxSweepEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxSweepEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxSweepEnergy on a nil value");
			}
		}

		// MaxSweepEnergy is pushed as stored; this wrapper applies no limit or comparison.
		LuaScriptMgr.Push(L, obj.MaxSweepEnergy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BossKeyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BossKeyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BossKeyCount on a nil value");
			}
		}

		// BossKeyCount follows the PlayerId pattern; returning 1 reports the one value pushed.
		LuaScriptMgr.Push(L, obj.BossKeyCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Diamond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Diamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Diamond on a nil value");
			}
		}

		// Diamond is read from the instance resolved at slot 1 and pushed unchanged.
		LuaScriptMgr.Push(L, obj.Diamond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Honor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Honor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Honor on a nil value");
			}
		}

		// Honor and PVPHonor are distinct members with their own getters; this one reads Honor
		// only.
		LuaScriptMgr.Push(L, obj.Honor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TowerCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TowerCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TowerCoin on a nil value");
			}
		}

		// TowerCoin is pushed through the Push overload for its declared type.
		LuaScriptMgr.Push(L, obj.TowerCoin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PVPHonor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PVPHonor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PVPHonor on a nil value");
			}
		}

		// PVPHonor is read at call time from the resolved DataManager.
		LuaScriptMgr.Push(L, obj.PVPHonor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BossRushCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BossRushCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BossRushCoin on a nil value");
			}
		}

		// BossRushCoin follows the PlayerId pattern, unchanged apart from the member name.
		LuaScriptMgr.Push(L, obj.BossRushCoin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BlackBusinessGift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BlackBusinessGift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BlackBusinessGift on a nil value");
			}
		}

		// BlackBusinessGift is pushed as the member holds it; any conversion depends only on the
		// Push overload chosen for its type.
		LuaScriptMgr.Push(L, obj.BlackBusinessGift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UsePassiveSkillPoints(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UsePassiveSkillPoints");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UsePassiveSkillPoints on a nil value");
			}
		}

		// UsePassiveSkillPoints is read, not changed; no getter here writes back to DataManager.
		LuaScriptMgr.Push(L, obj.UsePassiveSkillPoints);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleVIPLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleVIPLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleVIPLevel on a nil value");
			}
		}

		// RoleVIPLevel comes from the same resolved instance as RoleLevel, through its own getter.
		LuaScriptMgr.Push(L, obj.RoleVIPLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverEnergyTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecoverEnergyTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecoverEnergyTime on a nil value");
			}
		}

		// RecoverEnergyTime is pushed as stored; this wrapper performs no arithmetic on it.
		LuaScriptMgr.Push(L, obj.RecoverEnergyTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldChatFreeTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WorldChatFreeTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WorldChatFreeTimes on a nil value");
			}
		}

		// WorldChatFreeTimes is pushed as the instance currently holds it.
		LuaScriptMgr.Push(L, obj.WorldChatFreeTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpenWorldChatFree(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsOpenWorldChatFree");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsOpenWorldChatFree on a nil value");
			}
		}

		// IsOpenWorldChatFree is read on each call; its declared type alone decides which Push
		// overload runs.
		LuaScriptMgr.Push(L, obj.IsOpenWorldChatFree);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forbidMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name forbidMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index forbidMask on a nil value");
			}
		}

		// forbidMask is pushed whole; this getter does not split or test its value.
		LuaScriptMgr.Push(L, obj.forbidMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuyCoinFreeTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuyCoinFreeTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuyCoinFreeTimes on a nil value");
			}
		}

		// BuyCoinFreeTimes, the last getter here, follows the PlayerId pattern and returns its
		// value as the single result.
		LuaScriptMgr.Push(L, obj.BuyCoinFreeTimes);
		return 1;
	}
}
