/*
 * Lets Lua scripts reach the battle state of a FighterMgr through LuaInterface callbacks, each of
 * which reads its arguments from the Lua stack L, calls into FighterMgr and reports how many
 * values it pushed back. The set_ functions handle Lua field assignment: the target object sits at
 * stack slot 1 and the new value at slot 3, and they raise a Lua error when slot 1 holds no
 * FighterMgr. The other functions wrap FighterMgr methods and check the argument count before
 * reading anything. Instance wrappers fetch self from slot 1, while the two static comparers read
 * both operands from slots 1 and 2. Lua numbers are doubles, so every int, uint, ulong or float
 * argument is converted by a C# cast.
 */
using System;
using LuaInterface;

public partial class FighterMgrWrap
{
	/// <summary>
	/// Field assignment such as mgr.reconnectMonsterList = list arrives as object, key, value on
	/// the stack, which is why the object is read from slot 1 and the value from slot 3. The
	/// function returns 0 because an assignment gives nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reconnectMonsterList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		// A null object produces one of two messages. If slot 1 is a table, the message says the
		// member name is unknown. Any other type, such as nil or a number, gets the "attempt to
		// index ... on a nil value" message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reconnectMonsterList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reconnectMonsterList on a nil value");
			}
		}

		// The converted list is stored by reference in the field. A null result is assigned as
		// null, because a reference cast lets null through.
		obj.reconnectMonsterList = (System.Collections.Generic.List<Unit>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Unit>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isReconnectMonsterAllHide(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isReconnectMonsterAllHide");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isReconnectMonsterAllHide on a nil value");
			}
		}

		// GetBoolean reads the value at slot 3, not slot 2, because slot 2 holds the key of the
		// assignment.
		obj.isReconnectMonsterAllHide = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoBattle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AutoBattle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AutoBattle on a nil value");
			}
		}

		// Writes the field directly. SetAutoBattle further down instead routes the same flag
		// through FighterMgr.SetAutoBattle.
		obj.AutoBattle = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HandInAutoBattleTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HandInAutoBattleTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HandInAutoBattleTime on a nil value");
			}
		}

		// The Lua double is narrowed to float, so a value like 0.1 is rounded to the nearest
		// float, while 1.25 stays exact.
		obj.HandInAutoBattleTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleInfoData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleInfoData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleInfoData on a nil value");
			}
		}

		// The object at slot 3 is converted with GetNetObject and cast to PlayerInfoBase before it
		// is stored.
		obj.RoleInfoData = (PlayerInfoBase)LuaScriptMgr.GetNetObject(L, 3, typeof(PlayerInfoBase));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentIndex on a nil value");
			}
		}

		// The cast to int truncates toward zero, so 3.7 becomes 3 and -3.7 becomes -3.
		obj.CurrentIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_M_BossEnd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name M_BossEnd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index M_BossEnd on a nil value");
			}
		}

		// Same pattern as the other boolean setters: the flag comes from slot 3.
		obj.M_BossEnd = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnemyActiveCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EnemyActiveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EnemyActiveCount on a nil value");
			}
		}

		// Fractional counts from Lua are truncated the same way, so 2.9 is stored as 2.
		obj.EnemyActiveCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MeleeStartCDTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MeleeStartCDTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MeleeStartCDTime on a nil value");
			}
		}

		// The value is narrowed from double to float, as in set_HandInAutoBattleTime.
		obj.MeleeStartCDTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MeleePlayerInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FighterMgr obj = (FighterMgr)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MeleePlayerInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MeleePlayerInfoList on a nil value");
			}
		}

		// The list from slot 3 replaces the field wholesale. Nothing is merged into the list that
		// was there before.
		obj.MeleePlayerInfoList = (System.Collections.Generic.List<MeleePlayerInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MeleePlayerInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoBattle(IntPtr L)
	{
		// The count of 2 includes self, so Lua must use the colon form mgr:SetAutoBattle(flag). A
		// dot call without self fails this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The self object comes from slot 1. The type name "FighterMgr" is what the fetch uses for
		// this slot.
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetAutoBattle(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetShowAutoBattleEffect(IntPtr L)
	{
		// Expects self plus one boolean, matching GetShowAutoBattleEffect below, which reads the
		// setting back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetShowAutoBattleEffect(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShowAutoBattleEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool o = obj.GetShowAutoBattleEffect();
		// The return value is the number of results pushed onto the Lua stack, here the one
		// boolean.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsUnitCrystal(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The unit comes from slot 2, converted as a Unity object of type Unit.
		Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
		bool o = obj.IsUnitCrystal(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlayerNotMoveAlways(IntPtr L)
	{
		// Only self is expected, so any extra Lua argument makes the count check fail.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool o = obj.IsPlayerNotMoveAlways();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFriendByUid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The uid goes through a double, so values above 2^53 are not exact. For example,
		// 9007199254740993 arrives as 9007199254740992.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		ulong o = obj.IsFriendByUid(arg0);
		// The ulong result is pushed back as a Lua number, so it is subject to the same 2^53 limit
		// on the way out.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsHaveEnemyByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The index is truncated to int before the lookup, so 1.9 checks index 1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.IsHaveEnemyByIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushNpcDies(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// PushNpcDies and PopNpcDies below take the same self-plus-Unit pair, each passing the
		// unit from slot 2.
		Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
		obj.PushNpcDies(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PopNpcDies(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
		obj.PopNpcDies(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReceiveTellMonsterDead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The fight info at slot 2 is a plain .NET object, so it is read with GetNetObject rather
		// than GetUnityObject.
		ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveTellMonsterDead(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReceiveTellRealDead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Same argument shape as ReceiveTellMonsterDead: self plus one ClientFightInfo.
		ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.ReceiveTellRealDead(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AskOpenPvpDoor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// AskOpenPvpDoor and TellOpenPvpDoor below take the same ClientFightInfo argument from
		// slot 2.
		ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.AskOpenPvpDoor(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TellOpenPvpDoor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ClientFightInfo arg0 = (ClientFightInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientFightInfo));
		obj.TellOpenPvpDoor(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearReceiveMonsterListUid(IntPtr L)
	{
		// Takes no argument besides self and pushes nothing back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.ClearReceiveMonsterListUid();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCristalModeWin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// SetCristalModeWin and GetCristalModeWin form a write/read pair on the same FighterMgr.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetCristalModeWin(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCristalModeWin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool o = obj.GetCristalModeWin();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMBossWave(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The int from GetMBossWave is pushed as a Lua number, one result.
		int o = obj.GetMBossWave();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMBossBigwave(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Same shape as GetMBossWave, but calls GetMBossBigwave.
		int o = obj.GetMBossBigwave();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBossWave(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The wave number is truncated to int before it is passed on.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetBossWave(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHasRebrithItemCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Same shape as SetBossWave: self plus one number cast to int. GetHasRebrithItemCount
		// below reads the count back.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetHasRebrithItemCount(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHasRebrithItemCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		int o = obj.GetHasRebrithItemCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIsBattleStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// SetIsBattleStart and IsBattleStart form a write/read pair on the same FighterMgr.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetIsBattleStart(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBattleStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool o = obj.IsBattleStart();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushToMeleePlayerInfoDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The MeleePlayerInfo object from slot 2 is passed as it is returned by GetNetObject.
		MeleePlayerInfo arg0 = (MeleePlayerInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(MeleePlayerInfo));
		obj.PushToMeleePlayerInfoDic(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeMeleePlayerInfoDicValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Same argument shape as PushToMeleePlayerInfoDic: self plus one MeleePlayerInfo.
		MeleePlayerInfo arg0 = (MeleePlayerInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(MeleePlayerInfo));
		obj.ChangeMeleePlayerInfoDicValue(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddKillBoxBuff(IntPtr L)
	{
		// Three slots: self, a ulong from slot 2 and a uint from slot 3. Both numbers go through
		// double casts.
		LuaScriptMgr.CheckArgsCount(L, 3);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		obj.AddKillBoxBuff(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddKillBoxBuffForce(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Unlike AddKillBoxBuff, this takes only the ulong and no uint.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.AddKillBoxBuffForce(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DealMeleePlayerInfoRes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// GetArrayObject turns the Lua value at slot 2 into a MeleePlayerInfo array before it is
		// handed on.
		MeleePlayerInfo[] arg0 = LuaScriptMgr.GetArrayObject<MeleePlayerInfo>(L, 2);
		obj.DealMeleePlayerInfoRes(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortByMeleePlayerInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The method is static, so slot 1 is the first operand, not self. Lua calls it with dot
		// syntax, as FighterMgr.SortByMeleePlayerInfo(a, b).
		MeleePlayerInfo arg0 = (MeleePlayerInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(MeleePlayerInfo));
		MeleePlayerInfo arg1 = (MeleePlayerInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(MeleePlayerInfo));
		// The int comparison result is pushed unchanged, so Lua sees the same sign that the C#
		// comparer returns.
		int o = FighterMgr.SortByMeleePlayerInfo(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Also static: both operands are Units, read from slots 1 and 2.
		Unit arg0 = (Unit)LuaScriptMgr.GetUnityObject(L, 1, typeof(Unit));
		Unit arg1 = (Unit)LuaScriptMgr.GetUnityObject(L, 2, typeof(Unit));
		int o = FighterMgr.SortByIndex(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// GetMinIndex takes only self and pushes one int result.
		int o = obj.GetMinIndex();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReconnectMonstersAllHideEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Takes only self and pushes nothing back.
		obj.ReconnectMonstersAllHideEvent();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerAIEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The boolean in slot 2 is passed straight to PlayerAIEnable.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.PlayerAIEnable(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRoleAI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// AddRoleAI and the buff calls that follow all take only self and return zero results to
		// Lua.
		obj.AddRoleAI();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMonsterPassiveBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.AddMonsterPassiveBuff();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPlayerPassiveBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.AddPlayerPassiveBuff();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPlayerGodsTrialBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.AddPlayerGodsTrialBuff();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPlayerGodsEndRoundBuff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The number is cast to uint before AddPlayerGodsEndRoundBuff receives it.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.AddPlayerGodsEndRoundBuff(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNeedToLoadEnterRole(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		obj.IsNeedToLoadEnterRole();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPlayersWayPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Takes only self, like the other no-argument calls, and pushes nothing back.
		obj.AddPlayersWayPoint();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFriendAI(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		// The single boolean in slot 2 is forwarded to AddFriendAI.
		obj.AddFriendAI(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGodTrialBossEndTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Takes no value from Lua, so only self is passed in.
		obj.SetGodTrialBossEndTime();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMeleeFighterPosAndRotationByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// The index in slot 2 is truncated to int. The UnitData in slot 3 is read as a plain .NET
		// object.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		UnitData arg1 = (UnitData)LuaScriptMgr.GetNetObject(L, 3, typeof(UnitData));
		obj.SetMeleeFighterPosAndRotationByIndex(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMonsterAllDead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Pushes one boolean, so Lua gets the result as the call's single return value.
		bool o = obj.IsMonsterAllDead();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayReconnectWin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FighterMgr obj = (FighterMgr)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FighterMgr");
		// Takes only self and returns zero results.
		obj.PlayReconnectWin();
		return 0;
	}
}
