/*
 * Lets Lua scripts write fields of SimpleFramework.Manager.DataManager and read two of its static
 * members, through static callbacks that receive the Lua state pointer. Each instance setter takes
 * its target from stack slot 1. If that slot does not yield a DataManager, the setter raises a Lua
 * error naming the member; otherwise it converts slot 3 to the member's type and assigns it.
 * Instance and the two getters are static, so they resolve no target object. Getters push one
 * value and return 1, while setters push nothing and return 0, which is the count of results
 * handed back to Lua.
 */
using System;
using LuaInterface;

public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback that native Lua code can
	/// invoke, which ahead-of-time compiled Mono builds require; every new callback in this class
	/// should carry it too.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetLimitActivityManager(IntPtr L)
	{
		// Reads the static member when the call happens and pushes it onto the Lua stack; no stack
		// slot is read, so whatever arguments Lua passes have no effect.
		LuaScriptMgr.PushObject(L, SimpleFramework.Manager.DataManager.GetLimitActivityManager);
		// Returning 1 tells Lua that exactly one value, the one just pushed, is the call's result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetGodsTrialManager(IntPtr L)
	{
		// This getter follows the same pattern for the other static manager member; nothing is
		// cached, so each Lua read sees the current value.
		LuaScriptMgr.PushObject(L, SimpleFramework.Manager.DataManager.GetGodsTrialManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Instance is static, so no target object is resolved and slot 1 is not read; the new
		// value comes from slot 3, fetched by GetUnityObject as a DataManager and then cast.
		SimpleFramework.Manager.DataManager.Instance = (SimpleFramework.Manager.DataManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SimpleFramework.Manager.DataManager));
		// Zero results are returned because an assignment gives Lua nothing back.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerId(IntPtr L)
	{
		// Slot 1 holds the object being written to, and GetLuaObject maps it back to its C#
		// object; no setter in this class reads slot 2.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a plain cast, so a null result stays null and reaches the check below, while a
		// non-null object of another type throws InvalidCastException instead of producing a Lua
		// error.
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

		// Both branches raise a Lua error through luaL_error, which in the Lua C API does not
		// return, so the assignment below is meant to run only with a resolved object.
		if (obj == null)
		{
			// The Lua type of slot 1 picks the message: a table that did not map to a DataManager
			// is reported as an unknown member, and any other value is reported as indexing a nil
			// value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerId on a nil value");
			}
		}

		// Slot 3 is the new value, and the cast to Int32 drops any fraction toward zero, so a Lua
		// value of 42.9 stores 42 and -3.7 stores -3.
		obj.PlayerId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YoumeImLoginId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// The conversion matches PlayerId, and the error texts above carry this member's name, so
		// a failed write points at YoumeImLoginId.
		obj.YoumeImLoginId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerUid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// The target is UInt64, so the number is truncated to an unsigned 64-bit integer; an input
		// such as 1001.5 stores 1001.
		obj.PlayerUid = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.RoleId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleName on a nil value");
			}
		}

		// Strings need no numeric conversion: GetString reads slot 3 and the result is assigned
		// with no trimming or length check here.
		obj.RoleName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// RoleLevel and RoleExp are written by separate callbacks, so a script updating both makes
		// two calls, and each call repeats its own null check.
		obj.RoleLevel = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleExp on a nil value");
			}
		}

		obj.RoleExp = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RolePhotoId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// A whole Lua number passes through the truncation unchanged, so 5.0 becomes the integer
		// 5.
		obj.RolePhotoId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JobTitleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.JobTitleId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CharmTitleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.CharmTitleId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WeaponType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// WeaponType is UInt32, unlike the Int32 members around it, so 3 arrives as 3u; fractions
		// are still truncated.
		obj.WeaponType = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GiftGridCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.GiftGridCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentTeamFight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.CurrentTeamFight = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Gold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// Gold is stored as a whole number: a script passing 99.99 stores 99, so any rounding has
		// to happen on the Lua side before the call.
		obj.Gold = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TmpGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// TmpGold has its own callback and error messages, and this method writes only TmpGold,
		// not Gold.
		obj.TmpGold = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Energy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.Energy = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arenaCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arenaCoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arenaCoin on a nil value");
			}
		}

		// The member name starts in lowercase here, and the error texts use the same spelling, so
		// the messages match the C# member exactly.
		obj.arenaCoin = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JJCTicket(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.JJCTicket = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SweepEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.SweepEnergy = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxSweepEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// MaxSweepEnergy is written independently of SweepEnergy, and this callback compares the
		// two nowhere, so keeping SweepEnergy within the maximum is up to the caller.
		obj.MaxSweepEnergy = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BossKeyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// Negative numbers are not rejected: -1 from Lua is stored as -1.
		obj.BossKeyCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Diamond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// This method does no type check of its own on slot 3; how a nil or non-number value there
		// is handled is left to GetNumber.
		obj.Diamond = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Honor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.Honor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TowerCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.TowerCoin = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PVPHonor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.PVPHonor = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BossRushCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// Like WeaponType, BossRushCoin takes UInt32 rather than Int32.
		obj.BossRushCoin = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BlackBusinessGift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.BlackBusinessGift = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UsePassiveSkillPoints(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.UsePassiveSkillPoints = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleVIPLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// There is no range check on the level, so any number that reaches this line is truncated
		// and stored.
		obj.RoleVIPLevel = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecoverEnergyTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// The int keyword names the same type as System.Int32 used elsewhere, so this conversion
		// behaves like the other integer setters.
		obj.RecoverEnergyTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WorldChatFreeTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		obj.WorldChatFreeTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOpenWorldChatFree(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// GetBoolean reads slot 3 for this flag, the only boolean setter in the class, so no
		// numeric truncation applies.
		obj.IsOpenWorldChatFree = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_forbidMask(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// The whole value is replaced, not merged with the previous one, so a caller changing part
		// of it must pass the complete new number.
		obj.forbidMask = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BuyCoinFreeTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DataManager obj = (SimpleFramework.Manager.DataManager)o;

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

		// This last setter follows the same steps, and a new member added to this class should
		// copy the shape: resolve slot 1, raise a named error on failure, convert slot 3, return
		// 0.
		obj.BuyCoinFreeTimes = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
