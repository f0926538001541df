/*
 * Exposes the FighterMgr type to Lua scripts through the LuaInterface bridge. Register builds one
 * table of callable entries and one of property accessors, each pairing a Lua-visible name with a
 * static callback, and hands both to LuaScriptMgr.RegisterLib with BehaviourBase as the base type.
 * Each callback gets the raw Lua state pointer, reads its arguments from the Lua stack, pushes its
 * results back and returns how many values it pushed. Static members such as Instance and State
 * are read with no receiver, while instance members like BossRushLastMonster take the FighterMgr
 * object from stack slot 1 and check it before use.
 */
using System;
using LuaInterface;
using SimpleFramework;


public partial class FighterMgrWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes, so Lua code can get the reflected type of
	/// FighterMgr without a typeof call on each request.
	/// </summary>
	private static Type classType = typeof(FighterMgr);

	/// <summary>
	/// Must run against the Lua state L before any script uses the FighterMgr bindings; it only
	/// describes bindings and creates no FighterMgr object. Everything Lua can call, read or write
	/// on FighterMgr through this wrapper comes from the two arrays built here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps the string Lua will see to a C# callback, and the string need not match
		// the callback's name: "New" points at _CreateFighterMgr, and "__eq" is Lua's equality
		// metamethod name, so Lua's == operator on two FighterMgr values is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetAutoBattle", SetAutoBattle),
			new LuaMethod("SetShowAutoBattleEffect", SetShowAutoBattleEffect),
			new LuaMethod("GetShowAutoBattleEffect", GetShowAutoBattleEffect),
			new LuaMethod("IsUnitCrystal", IsUnitCrystal),
			new LuaMethod("IsPlayerNotMoveAlways", IsPlayerNotMoveAlways),
			new LuaMethod("IsFriendByUid", IsFriendByUid),
			new LuaMethod("IsHaveEnemyByIndex", IsHaveEnemyByIndex),
			new LuaMethod("PushNpcDies", PushNpcDies),
			new LuaMethod("PopNpcDies", PopNpcDies),
			new LuaMethod("ReceiveTellMonsterDead", ReceiveTellMonsterDead),
			new LuaMethod("ReceiveTellRealDead", ReceiveTellRealDead),
			new LuaMethod("AskOpenPvpDoor", AskOpenPvpDoor),
			new LuaMethod("TellOpenPvpDoor", TellOpenPvpDoor),
			new LuaMethod("ClearReceiveMonsterListUid", ClearReceiveMonsterListUid),
			new LuaMethod("SetCristalModeWin", SetCristalModeWin),
			new LuaMethod("GetCristalModeWin", GetCristalModeWin),
			new LuaMethod("GetMBossWave", GetMBossWave),
			new LuaMethod("GetMBossBigwave", GetMBossBigwave),
			new LuaMethod("SetBossWave", SetBossWave),
			new LuaMethod("SetHasRebrithItemCount", SetHasRebrithItemCount),
			new LuaMethod("GetHasRebrithItemCount", GetHasRebrithItemCount),
			new LuaMethod("SetIsBattleStart", SetIsBattleStart),
			new LuaMethod("IsBattleStart", IsBattleStart),
			new LuaMethod("PushToMeleePlayerInfoDic", PushToMeleePlayerInfoDic),
			new LuaMethod("ChangeMeleePlayerInfoDicValue", ChangeMeleePlayerInfoDicValue),
			new LuaMethod("AddKillBoxBuff", AddKillBoxBuff),
			new LuaMethod("AddKillBoxBuffForce", AddKillBoxBuffForce),
			new LuaMethod("DealMeleePlayerInfoRes", DealMeleePlayerInfoRes),
			new LuaMethod("SortByMeleePlayerInfo", SortByMeleePlayerInfo),
			new LuaMethod("SortByIndex", SortByIndex),
			new LuaMethod("GetMinIndex", GetMinIndex),
			new LuaMethod("ReconnectMonstersAllHideEvent", ReconnectMonstersAllHideEvent),
			new LuaMethod("PlayerAIEnable", PlayerAIEnable),
			new LuaMethod("AddRoleAI", AddRoleAI),
			new LuaMethod("AddMonsterPassiveBuff", AddMonsterPassiveBuff),
			new LuaMethod("AddPlayerPassiveBuff", AddPlayerPassiveBuff),
			new LuaMethod("AddPlayerGodsTrialBuff", AddPlayerGodsTrialBuff),
			new LuaMethod("AddPlayerGodsEndRoundBuff", AddPlayerGodsEndRoundBuff),
			new LuaMethod("IsNeedToLoadEnterRole", IsNeedToLoadEnterRole),
			new LuaMethod("AddPlayersWayPoint", AddPlayersWayPoint),
			new LuaMethod("AddFriendAI", AddFriendAI),
			new LuaMethod("SetGodTrialBossEndTime", SetGodTrialBossEndTime),
			new LuaMethod("SetMeleeFighterPosAndRotationByIndex", SetMeleeFighterPosAndRotationByIndex),
			new LuaMethod("IsMonsterAllDead", IsMonsterAllDead),
			new LuaMethod("PlayReconnectWin", PlayReconnectWin),
			new LuaMethod("GetBossCountJDC", GetBossCountJDC),
			new LuaMethod("GetAllMulDungeMonster", GetAllMulDungeMonster),
			new LuaMethod("removeFighterFromList", removeFighterFromList),
			new LuaMethod("GetRefreshCristalEnemyTime", GetRefreshCristalEnemyTime),
			new LuaMethod("RefreshCristalEnemyByReConnect", RefreshCristalEnemyByReConnect),
			new LuaMethod("RefreshCristalEnemy", RefreshCristalEnemy),
			new LuaMethod("RefreshEnemy_cristal", RefreshEnemy_cristal),
			new LuaMethod("StartMeleeFighting", StartMeleeFighting),
			new LuaMethod("createbossdead", createbossdead),
			new LuaMethod("Excute_mapEvent", Excute_mapEvent),
			new LuaMethod("ReceiveExcute_mapEvent", ReceiveExcute_mapEvent),
			new LuaMethod("SetPvpUid_self", SetPvpUid_self),
			new LuaMethod("SetPvpUid_other", SetPvpUid_other),
			new LuaMethod("SetPvpSelfHp", SetPvpSelfHp),
			new LuaMethod("SetPvpOtherHp", SetPvpOtherHp),
			new LuaMethod("ChargeTeamEnd", ChargeTeamEnd),
			new LuaMethod("ChargeJDCEnd", ChargeJDCEnd),
			new LuaMethod("ChargeCristalEnd", ChargeCristalEnd),
			new LuaMethod("TriggerBuff", TriggerBuff),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("DisposeNew", DisposeNew),
			new LuaMethod("SetAI", SetAI),
			new LuaMethod("DisposeNotFighter", DisposeNotFighter),
			new LuaMethod("FighterStart", FighterStart),
			new LuaMethod("SetPlayerCaptain", SetPlayerCaptain),
			new LuaMethod("SetFighterCaptain", SetFighterCaptain),
			new LuaMethod("SetUnitDataIsCaptain", SetUnitDataIsCaptain),
			new LuaMethod("GetCaptainUnitData", GetCaptainUnitData),
			new LuaMethod("IsMeSendRobitMsg", IsMeSendRobitMsg),
			new LuaMethod("FighterDead", FighterDead),
			new LuaMethod("DealPlayerChangestaturation", DealPlayerChangestaturation),
			new LuaMethod("ReceiveEnterMap", ReceiveEnterMap),
			new LuaMethod("ReceiveEnterMap_JobTitle", ReceiveEnterMap_JobTitle),
			new LuaMethod("SendPingAndFps", SendPingAndFps),
			new LuaMethod("ReceivePingAndFps", ReceivePingAndFps),
			new LuaMethod("ClearDicPingAndFps", ClearDicPingAndFps),
			new LuaMethod("AskEnemyList", AskEnemyList),
			new LuaMethod("ReceiveAskMonsterList", ReceiveAskMonsterList),
			new LuaMethod("ReceiveTellMonsterList", ReceiveTellMonsterList),
			new LuaMethod("ReceiveAskMonsterHp", ReceiveAskMonsterHp),
			new LuaMethod("ReceiveTellMonsterHp", ReceiveTellMonsterHp),
			new LuaMethod("AskBossTime", AskBossTime),
			new LuaMethod("ReceiveAskBossTime", ReceiveAskBossTime),
			new LuaMethod("ReceiveTellBossTime", ReceiveTellBossTime),
			new LuaMethod("AskCristalInfo", AskCristalInfo),
			new LuaMethod("ReceiveAskCristalInfo", ReceiveAskCristalInfo),
			new LuaMethod("ReceiveTellCristalInfo", ReceiveTellCristalInfo),
			new LuaMethod("TeamCopyChangeScene", TeamCopyChangeScene),
			new LuaMethod("JobTitleChangeScene", JobTitleChangeScene),
			new LuaMethod("ReceiveOtherEnterMap", ReceiveOtherEnterMap),
			new LuaMethod("SortCaptainUids", SortCaptainUids),
			new LuaMethod("ReceiveOtherEnterMap_JobTitle", ReceiveOtherEnterMap_JobTitle),
			new LuaMethod("ReceiveOtherQuit", ReceiveOtherQuit),
			new LuaMethod("ReceiveOtherQuit_JS", ReceiveOtherQuit_JS),
			new LuaMethod("SendUpdateMapItemToServer", SendUpdateMapItemToServer),
			new LuaMethod("SendReBrithToServer", SendReBrithToServer),
			new LuaMethod("ReceiveReBrithFromServer", ReceiveReBrithFromServer),
			new LuaMethod("SendCameraOverToServer", SendCameraOverToServer),
			new LuaMethod("ReceiveCameraOverFromServer", ReceiveCameraOverFromServer),
			new LuaMethod("SendCopyFinishToServer", SendCopyFinishToServer),
			new LuaMethod("ReceiveCopyFinishFromServer", ReceiveCopyFinishFromServer),
			new LuaMethod("SendAttrToServer", SendAttrToServer),
			new LuaMethod("SendAttrToServerByDead", SendAttrToServerByDead),
			new LuaMethod("SendMoveToServer", SendMoveToServer),
			new LuaMethod("SendRobitMoveToServer", SendRobitMoveToServer),
			new LuaMethod("ReceiveMoveFromServer", ReceiveMoveFromServer),
			new LuaMethod("SkillServerHandle", SkillServerHandle),
			new LuaMethod("SendUseSkillToServer", SendUseSkillToServer),
			new LuaMethod("ReceiveUseSkillFromServer", ReceiveUseSkillFromServer),
			new LuaMethod("SendRotationToServer", SendRotationToServer),
			new LuaMethod("ReceiveRotationFromServer", ReceiveRotationFromServer),
			new LuaMethod("SendMonsterStartMoveToServer", SendMonsterStartMoveToServer),
			new LuaMethod("SendMonsterStopMoveToServer", SendMonsterStopMoveToServer),
			new LuaMethod("SendMonsterRoundInRoleMoveToServer", SendMonsterRoundInRoleMoveToServer),
			new LuaMethod("SendMonsterLeftRightToRoleMoveToServer", SendMonsterLeftRightToRoleMoveToServer),
			new LuaMethod("ReceiveMonsterStartMoveFromServer", ReceiveMonsterStartMoveFromServer),
			new LuaMethod("ReceiveMonsterStopMoveFromServer", ReceiveMonsterStopMoveFromServer),
			new LuaMethod("ReceiveMonsterRoundInRoleMoveFromServer", ReceiveMonsterRoundInRoleMoveFromServer),
			new LuaMethod("ReceiveMonsterLeftRightToRoleMoveFromServer", ReceiveMonsterLeftRightToRoleMoveFromServer),
			new LuaMethod("SendMissToServer", SendMissToServer),
			new LuaMethod("ReceiveMissFromServer", ReceiveMissFromServer),
			new LuaMethod("SendHpToServer", SendHpToServer),
			new LuaMethod("ReCalDamageValue", ReCalDamageValue),
			new LuaMethod("AskOpponentPvpHp", AskOpponentPvpHp),
			new LuaMethod("TellOpponentPvpHp", TellOpponentPvpHp),
			new LuaMethod("AskPvpOver", AskPvpOver),
			new LuaMethod("RemoveGuidePoint", RemoveGuidePoint),
			new LuaMethod("onMulPVEDamageRes", onMulPVEDamageRes),
			new LuaMethod("GetDamageInfo", GetDamageInfo),
			new LuaMethod("ReceiveHpFromServer", ReceiveHpFromServer),
			new LuaMethod("SendMpToServer", SendMpToServer),
			new LuaMethod("ReceiveMpFromServer", ReceiveMpFromServer),
			new LuaMethod("SendAttributeToServer", SendAttributeToServer),
			new LuaMethod("ReceiveAttrFromServer", ReceiveAttrFromServer),
			new LuaMethod("SendAttributeSetToServer", SendAttributeSetToServer),
			new LuaMethod("ReceiveAttrSetFromServer", ReceiveAttrSetFromServer),
			new LuaMethod("SendBuffToServer", SendBuffToServer),
			new LuaMethod("SendSetBuffToServer", SendSetBuffToServer),
			new LuaMethod("ReceiveBuffFromServer", ReceiveBuffFromServer),
			new LuaMethod("SendStateToServer", SendStateToServer),
			new LuaMethod("ReceiveStateFromServer", ReceiveStateFromServer),
			new LuaMethod("SendStateRemoveToServer", SendStateRemoveToServer),
			new LuaMethod("ReceiveStateRemoveFromServer", ReceiveStateRemoveFromServer),
			new LuaMethod("SendRemoveBuffToServer", SendRemoveBuffToServer),
			new LuaMethod("ReceiveRemoveBuffFromServer", ReceiveRemoveBuffFromServer),
			new LuaMethod("SendMapItemDamageToServer", SendMapItemDamageToServer),
			new LuaMethod("ReceiveMapItemDamageFromServer", ReceiveMapItemDamageFromServer),
			new LuaMethod("SendSkillToServer", SendSkillToServer),
			new LuaMethod("ReceiveTriggerSkillFromServer", ReceiveTriggerSkillFromServer),
			new LuaMethod("SendSummonToServer", SendSummonToServer),
			new LuaMethod("ReceiveSummonFromServer", ReceiveSummonFromServer),
			new LuaMethod("ReceiveGetOtherStateFromServer", ReceiveGetOtherStateFromServer),
			new LuaMethod("SendSummonMonsterToServer", SendSummonMonsterToServer),
			new LuaMethod("SendSummonMonsterSkillToServer", SendSummonMonsterSkillToServer),
			new LuaMethod("ReceiveSummonMonsterSkillFromServer", ReceiveSummonMonsterSkillFromServer),
			new LuaMethod("SendSkillChangeToServer", SendSkillChangeToServer),
			new LuaMethod("ReceiveSkillChangeFromServer", ReceiveSkillChangeFromServer),
			new LuaMethod("GetPlayByFighterUid", GetPlayByFighterUid),
			new LuaMethod("GetUnitByInstanceID", GetUnitByInstanceID),
			new LuaMethod("GetUnitByUID", GetUnitByUID),
			new LuaMethod("GetUnitIndexByUid", GetUnitIndexByUid),
			new LuaMethod("GetUnitByIndex", GetUnitByIndex),
			new LuaMethod("onMulPVENpcDiedCallBack", onMulPVENpcDiedCallBack),
			new LuaMethod("RemoveNpc", RemoveNpc),
			new LuaMethod("ReStoreState", ReStoreState),
			new LuaMethod("New", _CreateFighterMgr),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Property table in which each LuaField holds a name, a getter and a setter. A null setter
		// makes the field read-only from Lua (for example Fighters, Enemy, PlayerGO, Monsters). A
		// null getter makes it write-only, and in this list that is true of M_BossEnd alone.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("State", get_State, set_State),
			new LuaField("BossRushLastMonster", get_BossRushLastMonster, set_BossRushLastMonster),
			new LuaField("TempAutoBattle", get_TempAutoBattle, set_TempAutoBattle),
			new LuaField("IsClickSkill", get_IsClickSkill, set_IsClickSkill),
			new LuaField("HandInAutoBattleTimeMax", get_HandInAutoBattleTimeMax, set_HandInAutoBattleTimeMax),
			new LuaField("loadingPlayerInfo", get_loadingPlayerInfo, set_loadingPlayerInfo),
			new LuaField("IsTimeOverEnd", get_IsTimeOverEnd, set_IsTimeOverEnd),
			new LuaField("IsAllDeadOverEnd", get_IsAllDeadOverEnd, set_IsAllDeadOverEnd),
			new LuaField("GroupSkillAddValue", get_GroupSkillAddValue, set_GroupSkillAddValue),
			new LuaField("SpeAttackAngle", get_SpeAttackAngle, set_SpeAttackAngle),
			new LuaField("HatredHurtParameter", get_HatredHurtParameter, set_HatredHurtParameter),
			new LuaField("HatredCureParameter", get_HatredCureParameter, set_HatredCureParameter),
			new LuaField("PartnerHurtParameter", get_PartnerHurtParameter, set_PartnerHurtParameter),
			new LuaField("PartnerCureParameter", get_PartnerCureParameter, set_PartnerCureParameter),
			new LuaField("HatredMeet", get_HatredMeet, set_HatredMeet),
			new LuaField("AutoBattleKey", get_AutoBattleKey, set_AutoBattleKey),
			new LuaField("CurrentReBrith", get_CurrentReBrith, set_CurrentReBrith),
			new LuaField("CristalCDTime", get_CristalCDTime, set_CristalCDTime),
			new LuaField("IsShowStartBattleCDTime", get_IsShowStartBattleCDTime, set_IsShowStartBattleCDTime),
			new LuaField("CristalStartCDTime", get_CristalStartCDTime, set_CristalStartCDTime),
			new LuaField("CurrMapEventID", get_CurrMapEventID, set_CurrMapEventID),
			new LuaField("selfMeleeRankIndex", get_selfMeleeRankIndex, set_selfMeleeRankIndex),
			new LuaField("selfMeleeRankIndexForLua", get_selfMeleeRankIndexForLua, set_selfMeleeRankIndexForLua),
			new LuaField("reconnectMonsterList", get_reconnectMonsterList, set_reconnectMonsterList),
			new LuaField("isReconnectMonsterAllHide", get_isReconnectMonsterAllHide, set_isReconnectMonsterAllHide),
			new LuaField("AutoBattle", get_AutoBattle, set_AutoBattle),
			new LuaField("HandInAutoBattleTime", get_HandInAutoBattleTime, set_HandInAutoBattleTime),
			new LuaField("Fighters", get_Fighters, null),
			new LuaField("Friend", get_Friend, null),
			new LuaField("Enemy", get_Enemy, null),
			new LuaField("Crystal", get_Crystal, null),
			new LuaField("PlayerGO", get_PlayerGO, null),
			new LuaField("FightersGO", get_FightersGO, null),
			new LuaField("PlayerTeamInfo", get_PlayerTeamInfo, null),
			new LuaField("MulPvePlayer", get_MulPvePlayer, null),
			new LuaField("MulPveMapInfo", get_MulPveMapInfo, null),
			new LuaField("Monsters", get_Monsters, null),
			new LuaField("RoleInfoData", get_RoleInfoData, set_RoleInfoData),
			new LuaField("IsHaveEnemy", get_IsHaveEnemy, null),
			new LuaField("PlayerPosition", get_PlayerPosition, null),
			new LuaField("CurrentIndex", get_CurrentIndex, set_CurrentIndex),
			new LuaField("M_BossEnd", null, set_M_BossEnd),
			new LuaField("TotalTimeByTeamCopy", get_TotalTimeByTeamCopy, null),
			new LuaField("Step_bigwave", get_Step_bigwave, null),
			new LuaField("EnemyActiveCount", get_EnemyActiveCount, set_EnemyActiveCount),
			new LuaField("MeleeCfg", get_MeleeCfg, null),
			new LuaField("MeleeStartCDTime", get_MeleeStartCDTime, set_MeleeStartCDTime),
			new LuaField("MeleePlayerInfoDic", get_MeleePlayerInfoDic, null),
			new LuaField("MeleePlayerInfoList", get_MeleePlayerInfoList, set_MeleePlayerInfoList),
			new LuaField("SelfMeleeRankIndex", get_SelfMeleeRankIndex, null),
			new LuaField("GetPlayers", get_GetPlayers, null),
			new LuaField("GetPlayer", get_GetPlayer, null),
		};

		// Both arrays must be fully built before this call, since registration consumes them here.
		// The second type argument names BehaviourBase as the base type that FighterMgr is
		// registered under.
		LuaScriptMgr.RegisterLib(L, "FighterMgr", typeof(FighterMgr), regs, fields, typeof(BehaviourBase));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as callable from native code.
	/// Ahead-of-time compiled Mono and IL2CPP builds need it on every delegate handed to the native
	/// Lua library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFighterMgr(IntPtr L)
	{
		// Lua's "New" resolves here and fails with this message every time. As a result, Lua
		// scripts cannot construct a FighterMgr and can only work with an existing object, such as
		// one reached through the Instance field.
		LuaDLL.luaL_error(L, "FighterMgr class does not have a constructor function");
		// The return value is the count of results pushed onto the Lua stack. It is zero here
		// because luaL_error in the Lua C API raises an error rather than returning normally.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as the only result. It takes no arguments, so the stack contents
		// on entry are not read.
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that exactly one value, the Type just pushed, is the call's
		// result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Instance is reached through the type name, so no receiver is read from the stack.
		// Whatever FighterMgr.Instance currently holds is pushed as the single result.
		LuaScriptMgr.Push(L, FighterMgr.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		// Follows the same static pattern as Instance: State is read straight from the FighterMgr
		// type, with no object argument taken from the stack.
		LuaScriptMgr.Push(L, FighterMgr.State);
		return 1;
	}

	/// <summary>
	/// Getter for an instance property, unlike the two static getters above. It reads the receiver
	/// from the stack and rejects a missing one before touching any member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BossRushLastMonster(IntPtr L)
	{
		// When Lua accesses an instance property, the object being indexed arrives as the first
		// argument, so slot 1 holds the receiver. GetLuaObject maps that Lua value back to the C#
		// object it wraps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null from GetLuaObject stays null through this cast, and the check below handles that
		// case. A non-null object of any other type would make the cast throw instead.
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			// The Lua type of slot 1 chooses between two error texts. This tells the script author
			// whether they indexed a plain table or a nil or other value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table receiver means the accessor ran on a Lua table that does not map to a
			// FighterMgr object. In that case the member name is reported as unknown.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BossRushLastMonster");
			}
			else
			{
				// Any other type, such as nil, gets the "index on a nil value" message, which
				// mirrors the wording of Lua's own indexing error.
				LuaDLL.luaL_error(L, "attempt to index BossRushLastMonster on a nil value");
			}
		}

		// Reached only with a non-null obj, because both error branches above raise a Lua error
		// instead of returning. The property's current value is pushed as the single result.
		LuaScriptMgr.Push(L, obj.BossRushLastMonster);
		// One value was pushed above, so the getter reports a single result to Lua.
		return 1;
	}
}
