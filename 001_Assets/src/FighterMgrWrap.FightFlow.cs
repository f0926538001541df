/*
 * Exposes FighterMgr's battle-flow operations to Lua as static callbacks. Each one reads its
 * arguments from the Lua stack, forwards them to a single FighterMgr call and pushes back any
 * result. Every instance wrapper expects the FighterMgr itself at stack index 1, so the argument
 * count it checks includes that receiver slot. SortCaptainUids is the only static exception. Lua
 * numbers are narrowed to the C# parameter types, Unit and MapItem are read with GetUnityObject,
 * other objects with GetNetObject, and the int each wrapper returns tells Lua how many results it
 * pushed.
 */
using UnityEngine;
using System;
using LuaInterface;

public partial class FighterMgrWrap
{
	/// <summary>
	/// The attribute marks this static method as a callback the native Lua runtime invokes
	/// directly. Ahead-of-time compiled platforms need it to build the native-to-managed entry
	/// point, so every wrapper here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBossCountJDC(IntPtr L)
	{
		// The count includes the receiver at slot 1, so obj:GetBossCountJDC() passes exactly one
		// value, and a call with any extra argument fails this check before FighterMgr is touched.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The receiver always comes from slot 1, so every real argument in this file is read from
		// slot 2 onward.
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		int o = obj.GetBossCountJDC();
		LuaScriptMgr.Push(L, o);
		// Returning 1 tells Lua that the single int pushed just above is the call's result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllMulDungeMonster(IntPtr L)
	{
		// Two slots: the receiver plus one number.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The Lua number is cast to int, which truncates toward zero, so 2.9 arrives as 2 and -2.9
		// as -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetAllMulDungeMonster(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeFighterFromList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Unit is a UnityEngine.Object (the cast in GetCaptainUnitData compiles only then), so it
		// is read with GetUnityObject against typeof(Unit) rather than GetNetObject.
		Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
		obj.removeFighterFromList(arg0);
		// Nothing is pushed, so the Lua call yields no results; every wrapper for a void
		// FighterMgr method returns 0 this way.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRefreshCristalEnemyTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The float result goes back to Lua as a plain number.
		float o = obj.GetRefreshCristalEnemyTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshCristalEnemyByReConnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Slot 2 is read as a Lua boolean and passed straight through.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.RefreshCristalEnemyByReConnect(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshCristalEnemy(IntPtr L)
	{
		// Three slots in parameter order: receiver, the bool at 2, the float at 3. A Lua call such
		// as obj:RefreshCristalEnemy(true, 1.5) maps true to arg0 and 1.5 to arg1.
		LuaScriptMgr.CheckArgsCount(L, 3);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		// The number is narrowed to float, so values Lua holds with more precision are rounded to
		// float precision here.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		obj.RefreshCristalEnemy(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshEnemy_cristal(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.RefreshEnemy_cristal(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartMeleeFighting(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The number at slot 2 becomes a float before StartMeleeFighting receives it.
		float pauseTime = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.StartMeleeFighting(pauseTime);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int createbossdead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Same shape as StartMeleeFighting: one float read from slot 2, nothing returned to Lua.
		float pauseTime = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.createbossdead(pauseTime);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Excute_mapEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// MapEventCofig is read with GetNetObject from slot 2, and the cast expects that type
		// there.
		MapEventCofig arg0 = (MapEventCofig)LuaScriptMgr.GetNetObject(L, 2, typeof(MapEventCofig));
		obj.Excute_mapEvent(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveExcute_mapEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The Lua number is cast to uint before ReceiveExcute_mapEvent receives it.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.ReceiveExcute_mapEvent(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPvpUid_self(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The id is read from a Lua number and cast to ulong. SetPvpUid_other below uses the same
		// conversion.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.SetPvpUid_self(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPvpUid_other(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.SetPvpUid_other(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPvpSelfHp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The hp value is truncated to int the same way as other integer arguments in this file.
		int set_pvp_self_hp = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetPvpSelfHp(set_pvp_self_hp);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPvpOtherHp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		int set_pvp_other_hp = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetPvpOtherHp(set_pvp_other_hp);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChargeTeamEnd(IntPtr L)
	{
		// With no arguments beyond the receiver, the expected count is 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.ChargeTeamEnd();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChargeJDCEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.ChargeJDCEnd();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChargeCristalEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.ChargeCristalEnd();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TriggerBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// GetNetObject returns the value boxed as object. It is unboxed as int and then converted
		// to BufTriggerType, so slot 2 must hold something that unboxes to int.
		BufTriggerType arg0 = (BufTriggerType)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(BufTriggerType));
		obj.TriggerBuff(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		// Dispose here is FighterMgr's own method reached from Lua. This wrapper keeps no state of
		// its own, so nothing else is released.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.Dispose();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisposeNew(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// DisposeNew and DisposeNotFighter are separate entry points. Lua decides which one to
		// call; none of these wrappers calls another.
		obj.DisposeNew();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// SetAI takes no arguments, so only the receiver is checked.
		obj.SetAI();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisposeNotFighter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.DisposeNotFighter();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FighterStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// FighterStart is forwarded with no arguments and no result.
		obj.FighterStart();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPlayerCaptain(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.SetPlayerCaptain();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFighterCaptain(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The id comes from slot 2 and is truncated to int before SetFighterCaptain receives it.
		int id = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetFighterCaptain(id);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUnitDataIsCaptain(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// UnitData is read as a plain object from slot 2 and the hero id from slot 3, matching the
		// parameter order of SetUnitDataIsCaptain(ud, heroId).
		UnitData ud = (UnitData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnitData));
		ulong heroId = (ulong)LuaScriptMgr.GetNumber(L, 3);
		obj.SetUnitDataIsCaptain(ud,heroId);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCaptainUnitData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		Unit unit = obj.GetCaptainUnitData();
		// The cast to UnityEngine.Object selects the Push overload for Unity objects, so Lua
		// receives the Unit as a Unity object reference.
		LuaScriptMgr.Push(L, (UnityEngine.Object)unit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsMeSendRobitMsg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		Unit unit = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
		// The bool result is pushed and the wrapper returns 1.
		bool o = obj.IsMeSendRobitMsg(unit);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FighterDead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.FighterDead();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DealPlayerChangestaturation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// statu at slot 2 and no_playef at slot 3 follow the parameter order of
		// DealPlayerChangestaturation. Swapping them in Lua would fail or misread, since one is a
		// number and the other a boolean.
		int statu = (int)LuaScriptMgr.GetNumber(L, 2);
		bool no_playef = LuaScriptMgr.GetBoolean(L, 3);
		obj.DealPlayerChangestaturation(statu,no_playef);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveEnterMap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// MulPVEEnterRes is read as a plain object from slot 2 and handed to FighterMgr as read.
		MulPVEEnterRes data = (MulPVEEnterRes)LuaScriptMgr.GetNetObject(L, 2, typeof(MulPVEEnterRes));
		obj.ReceiveEnterMap(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveEnterMap_JobTitle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The job-title variant uses its own response type, EnterJobTitleDungeonMapRes, so passing
		// a MulPVEEnterRes here does not satisfy the cast.
		EnterJobTitleDungeonMapRes data = (EnterJobTitleDungeonMapRes)LuaScriptMgr.GetNetObject(L, 2, typeof(EnterJobTitleDungeonMapRes));
		obj.ReceiveEnterMap_JobTitle(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendPingAndFps(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// No arguments: SendPingAndFps is triggered purely by the Lua call.
		obj.SendPingAndFps();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceivePingAndFps(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// ClientFightInfo is the argument type of every Receive wrapper from here through
		// ReceiveCopyFinishFromServer. Each one differs only in which FighterMgr handler it calls.
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceivePingAndFps(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearDicPingAndFps(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// ClearDicPingAndFps takes no arguments and returns nothing to Lua.
		obj.ClearDicPingAndFps();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AskEnemyList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The Ask and Receive methods are independent Lua entry points, and nothing in these
		// wrappers links a request to its matching receive.
		obj.AskEnemyList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveAskMonsterList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		// ReceiveAskMonsterList and ReceiveTellMonsterList below take the same ClientFightInfo
		// type but call different FighterMgr handlers.
		obj.ReceiveAskMonsterList(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveTellMonsterList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveTellMonsterList(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveAskMonsterHp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		// The monster-hp pair follows the same pattern, with one ClientFightInfo at slot 2.
		obj.ReceiveAskMonsterHp(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveTellMonsterHp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveTellMonsterHp(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AskBossTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// AskBossTime and AskCristalInfo below are argument-free sends.
		obj.AskBossTime();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveAskBossTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		// The boss-time receive wrappers follow the ClientFightInfo pattern above.
		obj.ReceiveAskBossTime(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveTellBossTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveTellBossTime(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AskCristalInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.AskCristalInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveAskCristalInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		// The crystal-info receive wrappers do the same.
		obj.ReceiveAskCristalInfo(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveTellCristalInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveTellCristalInfo(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TeamCopyChangeScene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// MulPVEChangeMapRes is the team-copy type, while JobTitleChangeScene below expects
		// JobTitleDungeonChangeMapRes. Each wrapper only accepts its own type at slot 2.
		MulPVEChangeMapRes ret = (MulPVEChangeMapRes)LuaScriptMgr.GetNetObject(L, 2, typeof(MulPVEChangeMapRes));
		obj.TeamCopyChangeScene(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JobTitleChangeScene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		JobTitleDungeonChangeMapRes ret = (JobTitleDungeonChangeMapRes)LuaScriptMgr.GetNetObject(L, 2, typeof(JobTitleDungeonChangeMapRes));
		obj.JobTitleChangeScene(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveOtherEnterMap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The other-player notify is read as a plain object and forwarded.
		MulPVEPlayerInfoNotify data = (MulPVEPlayerInfoNotify)LuaScriptMgr.GetNetObject(L, 2, typeof(MulPVEPlayerInfoNotify));
		obj.ReceiveOtherEnterMap(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortCaptainUids(IntPtr L)
	{
		// There is no receiver: both checked slots are numbers. Lua must call this without colon
		// syntax, because a colon call would add a third slot and fail the count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int hostId = (int)LuaScriptMgr.GetNumber(L, 1);
		int p = (int)LuaScriptMgr.GetNumber(L, 2);
		// Both inputs are truncated to int before the static FighterMgr.SortCaptainUids runs, and
		// its int result is pushed back.
		int o = FighterMgr.SortCaptainUids(hostId, p);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveOtherEnterMap_JobTitle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The job-title notify has its own type, JobTitleDungeonPlayerInfoNotify, separate from
		// MulPVEPlayerInfoNotify.
		JobTitleDungeonPlayerInfoNotify data = (JobTitleDungeonPlayerInfoNotify)LuaScriptMgr.GetNetObject(L, 2, typeof(JobTitleDungeonPlayerInfoNotify));
		obj.ReceiveOtherEnterMap_JobTitle(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveOtherQuit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The quit notifications also come in two types. This one takes MulPVEPlayerQuitNotify,
		// and ReceiveOtherQuit_JS takes JobTitleDungeonPlayerQuitNotify.
		MulPVEPlayerQuitNotify data = (MulPVEPlayerQuitNotify)LuaScriptMgr.GetNetObject(L, 2, typeof(MulPVEPlayerQuitNotify));
		obj.ReceiveOtherQuit(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveOtherQuit_JS(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		JobTitleDungeonPlayerQuitNotify data = (JobTitleDungeonPlayerQuitNotify)LuaScriptMgr.GetNetObject(L, 2, typeof(JobTitleDungeonPlayerQuitNotify));
		obj.ReceiveOtherQuit_JS(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendUpdateMapItemToServer(IntPtr L)
	{
		// Four slots: the receiver, the MapItem at 2, then two booleans at 3 and 4. Both flags are
		// bool, so swapping them in Lua swaps update_item_hero and update_self_fighter without
		// raising any error.
		LuaScriptMgr.CheckArgsCount(L, 4);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// MapItem is read with GetUnityObject, like Unit, so it is a UnityEngine.Object as well.
		MapItem item = (MapItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(MapItem));
		bool update_item_hero = LuaScriptMgr.GetBoolean(L, 3);
		bool update_self_fighter = LuaScriptMgr.GetBoolean(L, 4);
		obj.SendUpdateMapItemToServer(item,update_item_hero,update_self_fighter);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendReBrithToServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The Unit comes from slot 2 and the item id from slot 3, and the id is truncated to int.
		Unit item = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
		int item_id = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.SendReBrithToServer(item,item_id);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveReBrithFromServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveReBrithFromServer(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendCameraOverToServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// SendCameraOverToServer takes no arguments; the matching receive below takes a
		// ClientFightInfo.
		obj.SendCameraOverToServer();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveCameraOverFromServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveCameraOverFromServer(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendCopyFinishToServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The item id at slot 2 is truncated to int before SendCopyFinishToServer receives it.
		int item_id = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SendCopyFinishToServer(item_id);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReceiveCopyFinishFromServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo ret = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveCopyFinishFromServer(ret);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendAttrToServer(IntPtr L)
	{
		// SendAttrToServer takes no arguments, so only the receiver slot is checked.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.SendAttrToServer();
		return 0;
	}
}
