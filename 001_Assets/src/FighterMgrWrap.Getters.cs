/*
 * Reads FighterMgr members for Lua scripts. Lua calls a getter with the manager in stack slot 1.
 * The getter gives its own member name to GetSelf, which turns that slot into the manager or
 * raises a Lua error. It then pushes the member's current value with LuaScriptMgr.Push and returns
 * 1. No state is kept between calls, and every read goes to the live object in slot 1, so GetSelf
 * alone decides how a missing receiver is reported.
 */
using System;
using LuaInterface;

/// <summary>
/// The getters of the fields Register lists whose wrappers the other FighterMgrWrap files lack.
/// Each reads the manager in slot 1 (with the same errors as the getters beside it) and pushes
/// the member's value.
/// </summary>
public partial class FighterMgrWrap
{
	/// <summary>
	/// Finds the receiver for one getter. name is used only to build the error text, so each caller
	/// passes the member it is about to read. For example, get_Crystal passes "Crystal", and a
	/// failure reads "unknown member name Crystal" or "attempt to index Crystal on a nil value".
	/// </summary>
	private static FighterMgr GetSelf(IntPtr L, string name)
	{
		// Slot 1 holds the receiver because Lua passes the indexed object as the first argument.
		// The cast expects a FighterMgr there; an object of another type makes it throw
		// InvalidCastException instead of reaching the Lua error below.
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			// A table in slot 1 is taken as a Lua-side value that lacks this member, so the
			// message names the member as unknown. Any other type, nil included, gets the
			// nil-index message.
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + name);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + name + " on a nil value");
			}
		}
		// The result is returned only after the checks above. Each getter dereferences it at once,
		// with no null test of its own.
		return obj;
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be passed to native Lua as a LuaCSFunction under
	/// ahead-of-time compilation. Every getter below carries the same attribute for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TempAutoBattle(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "TempAutoBattle").TempAutoBattle);
		// Returning 1 tells Lua that the call yields exactly one value, the one just pushed. Each
		// getter in this class follows the same rule.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsClickSkill(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "IsClickSkill").IsClickSkill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HandInAutoBattleTimeMax(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "HandInAutoBattleTimeMax").HandInAutoBattleTimeMax);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loadingPlayerInfo(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "loadingPlayerInfo").loadingPlayerInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsTimeOverEnd(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "IsTimeOverEnd").IsTimeOverEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAllDeadOverEnd(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "IsAllDeadOverEnd").IsAllDeadOverEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GroupSkillAddValue(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "GroupSkillAddValue").GroupSkillAddValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpeAttackAngle(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "SpeAttackAngle").SpeAttackAngle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HatredHurtParameter(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "HatredHurtParameter").HatredHurtParameter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HatredCureParameter(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "HatredCureParameter").HatredCureParameter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerHurtParameter(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "PartnerHurtParameter").PartnerHurtParameter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerCureParameter(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "PartnerCureParameter").PartnerCureParameter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HatredMeet(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "HatredMeet").HatredMeet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoBattleKey(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "AutoBattleKey").AutoBattleKey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentReBrith(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "CurrentReBrith").CurrentReBrith);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CristalCDTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "CristalCDTime").CristalCDTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowStartBattleCDTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "IsShowStartBattleCDTime").IsShowStartBattleCDTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CristalStartCDTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "CristalStartCDTime").CristalStartCDTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrMapEventID(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "CurrMapEventID").CurrMapEventID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfMeleeRankIndex(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "selfMeleeRankIndex").selfMeleeRankIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfMeleeRankIndexForLua(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "selfMeleeRankIndexForLua").selfMeleeRankIndexForLua);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reconnectMonsterList(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "reconnectMonsterList").reconnectMonsterList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isReconnectMonsterAllHide(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "isReconnectMonsterAllHide").isReconnectMonsterAllHide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoBattle(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "AutoBattle").AutoBattle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HandInAutoBattleTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "HandInAutoBattleTime").HandInAutoBattleTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fighters(IntPtr L)
	{
		// The type of the member read here picks which Push overload runs. A change to a member's
		// type can therefore change how the value appears in Lua.
		LuaScriptMgr.Push(L, GetSelf(L, "Fighters").Fighters);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Friend(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "Friend").Friend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Enemy(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "Enemy").Enemy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Crystal(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "Crystal").Crystal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerGO(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "PlayerGO").PlayerGO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightersGO(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "FightersGO").FightersGO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerTeamInfo(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "PlayerTeamInfo").PlayerTeamInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MulPvePlayer(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "MulPvePlayer").MulPvePlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MulPveMapInfo(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "MulPveMapInfo").MulPveMapInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Monsters(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "Monsters").Monsters);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleInfoData(IntPtr L)
	{
		LuaScriptMgr.Push(L, GetSelf(L, "RoleInfoData").RoleInfoData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsHaveEnemy(IntPtr L)
	{
		// When a member is renamed, both the string passed to GetSelf and the member access must
		// change together. Otherwise the error text still names the old member.
		LuaScriptMgr.Push(L, GetSelf(L, "IsHaveEnemy").IsHaveEnemy);
		return 1;
	}
}
