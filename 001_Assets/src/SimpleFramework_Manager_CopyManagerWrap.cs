/*
 * Exposes CopyManager to Lua. Register builds a table of callable methods and a table of field
 * accessors, then hands both to LuaScriptMgr.RegisterLib under the dotted class name, with
 * BehaviourBase as the base type. Every other member is a static callback in the Lua C-function
 * shape: it reads arguments from the stack of state L, converts them to C# types, calls or touches
 * a CopyManager, pushes any results and returns how many values it pushed. Instance field
 * callbacks take the object from slot 1, and setters take the new value from slot 3. Static
 * members skip the slot 1 lookup, and the only state held here is the cached Type in classType.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus one cached Type, so nothing here depends on an instance of this
/// class being created.
/// </summary>
public class SimpleFramework_Manager_CopyManagerWrap
{
	/// <summary>
	/// Empty constructor; Register and every callback are static, so they are used through the
	/// class name.
	/// </summary>
	public SimpleFramework_Manager_CopyManagerWrap()
	{
	}

	/// <summary>
	/// Resolved once when the class initializes; GetClassType pushes this same Type object on every
	/// call.
	/// </summary>
	private static Type classType = typeof(SimpleFramework.Manager.CopyManager);

	/// <summary>
	/// Builds both registration tables and registers them in a single RegisterLib call. Lua code
	/// can reach only the names listed in these tables, spelled exactly as written: clearCache and
	/// isChapterOpen start in lower case while Clear starts in upper case.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table. The string is the name Lua calls and the delegate is the callback that
		// unpacks the stack for it. "New" maps to a callback that only raises an error, and "__eq"
		// installs Lua_Eq as the equality metamethod for objects of this class.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetHasEndRes", SetHasEndRes),
			new LuaMethod("GetHasEndRes", GetHasEndRes),
			new LuaMethod("clearCache", clearCache),
			new LuaMethod("GetSweepBaseUpper", GetSweepBaseUpper),
			new LuaMethod("GetSweepNeed", GetSweepNeed),
			new LuaMethod("GetMaxSweepCount", GetMaxSweepCount),
			new LuaMethod("GetSweepNeedLevel", GetSweepNeedLevel),
			new LuaMethod("Clear", Clear),
			new LuaMethod("RemoveMonsterByDead", RemoveMonsterByDead),
			new LuaMethod("RemoveChestByDead", RemoveChestByDead),
			new LuaMethod("GetFuBenInfoByID", GetFuBenInfoByID),
			new LuaMethod("canBuySweepLimit", canBuySweepLimit),
			new LuaMethod("GetDropList", GetDropList),
			new LuaMethod("DropItems", DropItems),
			new LuaMethod("GetSweepDropItems", GetSweepDropItems),
			new LuaMethod("GetLastChapter", GetLastChapter),
			new LuaMethod("GetNextFubenByid", GetNextFubenByid),
			new LuaMethod("GetChapterConfigLuaTable", GetChapterConfigLuaTable),
			new LuaMethod("isChapterOpen", isChapterOpen),
			new LuaMethod("isFubenOpen", isFubenOpen),
			new LuaMethod("getFubenIndex", getFubenIndex),
			new LuaMethod("GetCurrentChapterInfo", GetCurrentChapterInfo),
			new LuaMethod("GetAllChapterStateByType", GetAllChapterStateByType),
			new LuaMethod("EnterCopy", EnterCopy),
			new LuaMethod("ReEnterStage", ReEnterStage),
			new LuaMethod("SendEnterCopyMessage", SendEnterCopyMessage),
			new LuaMethod("SendStrategyRequest", SendStrategyRequest),
			new LuaMethod("SweepCopy", SweepCopy),
			new LuaMethod("ReSweepCopy", ReSweepCopy),
			new LuaMethod("CheckLastScene", CheckLastScene),
			new LuaMethod("GetChapterID", GetChapterID),
			new LuaMethod("IsPassTheChapte", IsPassTheChapte),
			new LuaMethod("GetFirstFuBenId", GetFirstFuBenId),
			new LuaMethod("GetCopyPositionInfo", GetCopyPositionInfo),
			new LuaMethod("SendEndCopyMessage", SendEndCopyMessage),
			new LuaMethod("EvaluateStar", EvaluateStar),
			new LuaMethod("EndCopy", EndCopy),
			new LuaMethod("ResetCopy", ResetCopy),
			new LuaMethod("PlayUnlockEffect", PlayUnlockEffect),
			new LuaMethod("SetFubenLockState", SetFubenLockState),
			new LuaMethod("ChangerChapterState", ChangerChapterState),
			new LuaMethod("GetChaptersCounts", GetChaptersCounts),
			new LuaMethod("CanEnter", CanEnter),
			new LuaMethod("New", _CreateSimpleFramework_Manager_CopyManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Field table. Each entry names one CopyManager member and gives its getter and setter
		// callbacks. GetHasTable and CurCopyComplete pass null as the setter, so Lua has no setter
		// to call for them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("IsFirstEnterCopy", get_IsFirstEnterCopy, set_IsFirstEnterCopy),
			new LuaField("m_CurrCopyId", get_m_CurrCopyId, set_m_CurrCopyId),
			new LuaField("m_LastSweepCount", get_m_LastSweepCount, set_m_LastSweepCount),
			new LuaField("m_CopyEndType", get_m_CopyEndType, set_m_CopyEndType),
			new LuaField("CopyType", get_CopyType, set_CopyType),
			new LuaField("mEndRes", get_mEndRes, set_mEndRes),
			new LuaField("mCopyMapInfo", get_mCopyMapInfo, set_mCopyMapInfo),
			new LuaField("mSweepInfo", get_mSweepInfo, set_mSweepInfo),
			new LuaField("dic_Chapters", get_dic_Chapters, set_dic_Chapters),
			new LuaField("BattleMode", get_BattleMode, set_BattleMode),
			new LuaField("IsCounting", get_IsCounting, set_IsCounting),
			new LuaField("FinishTime", get_FinishTime, set_FinishTime),
			new LuaField("AssistantInfo", get_AssistantInfo, set_AssistantInfo),
			new LuaField("saveInstType", get_saveInstType, set_saveInstType),
			new LuaField("saveChapterId", get_saveChapterId, set_saveChapterId),
			new LuaField("m_updateCopyId", get_m_updateCopyId, set_m_updateCopyId),
			new LuaField("mNotifyCopyId", get_mNotifyCopyId, set_mNotifyCopyId),
			new LuaField("mChapterType", get_mChapterType, set_mChapterType),
			new LuaField("Exp_Current", get_Exp_Current, set_Exp_Current),
			new LuaField("Exp_Needed", get_Exp_Needed, set_Exp_Needed),
			new LuaField("Exp_Gained", get_Exp_Gained, set_Exp_Gained),
			new LuaField("Exp_SinceTotal", get_Exp_SinceTotal, set_Exp_SinceTotal),
			new LuaField("LastFubenInfo", get_LastFubenInfo, set_LastFubenInfo),
			new LuaField("CurrentInfo", get_CurrentInfo, set_CurrentInfo),
			new LuaField("Sweep_TempLevel", get_Sweep_TempLevel, set_Sweep_TempLevel),
			new LuaField("Sweep_Exp_Temp", get_Sweep_Exp_Temp, set_Sweep_Exp_Temp),
			new LuaField("Sweep_Exp_Total", get_Sweep_Exp_Total, set_Sweep_Exp_Total),
			new LuaField("acquiredChapterBonusList", get_acquiredChapterBonusList, set_acquiredChapterBonusList),
			new LuaField("ChapterStar_Current", get_ChapterStar_Current, set_ChapterStar_Current),
			new LuaField("ChapterStar_Total", get_ChapterStar_Total, set_ChapterStar_Total),
			new LuaField("ChapterGateReward", get_ChapterGateReward, set_ChapterGateReward),
			new LuaField("CurrentComBo", get_CurrentComBo, set_CurrentComBo),
			new LuaField("MaxComBo", get_MaxComBo, set_MaxComBo),
			new LuaField("SkillControlType", get_SkillControlType, set_SkillControlType),
			new LuaField("m_MonsterIndexIds", get_m_MonsterIndexIds, set_m_MonsterIndexIds),
			new LuaField("m_ChestIndexIds", get_m_ChestIndexIds, set_m_ChestIndexIds),
			new LuaField("is_fubenToInst2", get_is_fubenToInst2, set_is_fubenToInst2),
			new LuaField("theLastFubenInfo", get_theLastFubenInfo, set_theLastFubenInfo),
			new LuaField("dic_DropItems", get_dic_DropItems, set_dic_DropItems),
			new LuaField("KillMonsters", get_KillMonsters, set_KillMonsters),
			new LuaField("dic_RanDropItems", get_dic_RanDropItems, set_dic_RanDropItems),
			new LuaField("GetGoldNum", get_GetGoldNum, set_GetGoldNum),
			new LuaField("GetExpNum", get_GetExpNum, set_GetExpNum),
			new LuaField("SweepCount", get_SweepCount, set_SweepCount),
			new LuaField("SweepExp", get_SweepExp, set_SweepExp),
			new LuaField("isSweep", get_isSweep, set_isSweep),
			new LuaField("CurSweepFuBen", get_CurSweepFuBen, set_CurSweepFuBen),
			new LuaField("mSweepList", get_mSweepList, set_mSweepList),
			new LuaField("SweepDropItems", get_SweepDropItems, set_SweepDropItems),
			new LuaField("CopyDrop", get_CopyDrop, set_CopyDrop),
			new LuaField("mQuestMapConfig", get_mQuestMapConfig, set_mQuestMapConfig),
			new LuaField("m_coin_num", get_m_coin_num, set_m_coin_num),
			new LuaField("m_item_num", get_m_item_num, set_m_item_num),
			new LuaField("mDeltaTime", get_mDeltaTime, set_mDeltaTime),
			new LuaField("IsWinTiming", get_IsWinTiming, set_IsWinTiming),
			new LuaField("dic_chapterPrizInfo", get_dic_chapterPrizInfo, set_dic_chapterPrizInfo),
			new LuaField("IsGameOver", get_IsGameOver, set_IsGameOver),
			new LuaField("CurrentChapter", get_CurrentChapter, set_CurrentChapter),
			new LuaField("IsUseSkill", get_IsUseSkill, set_IsUseSkill),
			new LuaField("GetHasTable", get_GetHasTable, null),
			new LuaField("CurCopyComplete", get_CurCopyComplete, null),
			new LuaField("CoinAmount", get_CoinAmount, set_CoinAmount),
		};

		// The dotted string is the name Lua code uses for the class, typeof(CopyManager) ties the
		// tables to the managed type, and BehaviourBase is passed as the base type. Both arrays
		// must be complete before this call, since they are passed here once.
		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.CopyManager", typeof(SimpleFramework.Manager.CopyManager), regs, fields, typeof(SimpleFramework.BehaviourBase));
	}

	/// <summary>
	/// Bound to "New". The MonoPInvokeCallback attribute on each callback lets native Lua code call
	/// these static methods when the code is compiled ahead of time. This callback refuses
	/// construction, so Lua obtains a CopyManager through Instance or through values other
	/// callbacks push, not by creating one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_CopyManager(IntPtr L)
	{
		// luaL_error raises a Lua error and unwinds out of the callback; the return below only
		// satisfies the C# signature.
		LuaDLL.luaL_error(L, "SimpleFramework.Manager.CopyManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Reads nothing from the stack, so dot or colon call syntax gives the same result. It returns
	/// 1 because exactly one value, the cached Type, was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Static member: slot 1 is never read, so CopyManager.Instance can be read off the class
	/// table. It pushes whatever set_Instance or C# code last assigned, null included.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.CopyManager.Instance);
		return 1;
	}

	/// <summary>
	/// Instance field getter, and the pattern every instance getter and setter below repeats: fetch
	/// the object at slot 1, raise a Lua error if it is not a CopyManager, then push or assign the
	/// member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFirstEnterCopy(IntPtr L)
	{
		// Slot 1 holds the Lua value the field was looked up on; GetLuaObject returns the C#
		// object stored for it.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// Explicit cast: a null result stays null and reaches the check below. An object of some
		// other class throws InvalidCastException here, before the check runs.
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		// A null o means slot 1 did not give a CopyManager; the error text then depends on the Lua
		// type found there.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 gives the unknown-member message. nil, a number, a string or any
			// other non-table value gets the nil-value message, so indexing a number also reports
			// a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsFirstEnterCopy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsFirstEnterCopy on a nil value");
			}
		}

		// Reached only with a non-null o, because luaL_error does not return to this callback.
		// Push sends the bool as a Lua boolean.
		LuaScriptMgr.Push(L, o.IsFirstEnterCopy);
		// One value was pushed, so one result is reported back to Lua.
		return 1;
	}

	/// <summary>
	/// Pushes m_CurrCopyId, which set_m_CurrCopyId fills through an int cast, so Lua always reads
	/// back a whole number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_CurrCopyId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CurrCopyId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CurrCopyId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.m_CurrCopyId);
		return 1;
	}

	/// <summary>
	/// Pushes m_LastSweepCount; same receiver check as the getters above, and the setter stores it
	/// as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_LastSweepCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_LastSweepCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_LastSweepCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.m_LastSweepCount);
		return 1;
	}

	/// <summary>
	/// Pushes m_CopyEndType, which the setter writes as an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_CopyEndType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CopyEndType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CopyEndType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.m_CopyEndType);
		return 1;
	}

	/// <summary>
	/// CopyType is written from an E_COPY_TYPE object, but it is read back through plain Push
	/// rather than PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CopyType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CopyType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CopyType on a nil value");
			}
		}

		// Push, not PushObject, is used for this member, just as for the numeric and bool fields
		// in this file.
		LuaScriptMgr.Push(L, o.CopyType);
		return 1;
	}

	/// <summary>
	/// mEndRes is set as a DungeonsEndRes object, and PushObject is the call this file uses for
	/// such class-typed members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEndRes(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEndRes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEndRes on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.mEndRes);
		return 1;
	}

	/// <summary>
	/// Pushes mCopyMapInfo through PushObject; set_mCopyMapInfo accepts a CopyMapInfo from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCopyMapInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCopyMapInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCopyMapInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.mCopyMapInfo);
		return 1;
	}

	/// <summary>
	/// Pushes mSweepInfo, which the setter takes as a SweepEnergyInfo; nothing is converted here
	/// beyond the PushObject call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSweepInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSweepInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSweepInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.mSweepInfo);
		return 1;
	}

	/// <summary>
	/// dic_Chapters is a Dictionary keyed by int with ChapterInfo values. This pushes the
	/// dictionary object as one value; it is not turned into a Lua table here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_Chapters(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_Chapters");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_Chapters on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.dic_Chapters);
		return 1;
	}

	/// <summary>
	/// BattleMode is read back with Push, while its setter converts through GetNetObject with
	/// typeof(BattleMode).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleMode(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.BattleMode);
		return 1;
	}

	/// <summary>
	/// IsCounting is a bool on both sides: Push here, GetBoolean in the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsCounting(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsCounting");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsCounting on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.IsCounting);
		return 1;
	}

	/// <summary>
	/// FinishTime is stored as a float. The setter narrows a Lua number to float, so a value read
	/// back can differ slightly from the one assigned, for example 0.1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FinishTime(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FinishTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FinishTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.FinishTime);
		return 1;
	}

	/// <summary>
	/// Pushes AssistantInfo, the member the setter fills with a
	/// SimpleFramework.Manager.AssistantInfo object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AssistantInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AssistantInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AssistantInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.AssistantInfo);
		return 1;
	}

	/// <summary>
	/// saveInstType is written as an int by its setter; this getter only checks the receiver and
	/// pushes it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_saveInstType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveInstType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveInstType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.saveInstType);
		return 1;
	}

	/// <summary>
	/// Pushes saveChapterId; paired with set_saveChapterId, which truncates a fractional Lua number
	/// to an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_saveChapterId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveChapterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveChapterId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.saveChapterId);
		return 1;
	}

	/// <summary>
	/// Pushes m_updateCopyId. Its setter shares the int truncation rule, so 5.0 and 5.7 both store
	/// 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_updateCopyId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_updateCopyId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_updateCopyId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.m_updateCopyId);
		return 1;
	}

	/// <summary>
	/// Pushes mNotifyCopyId, another int member written through the same slot 3 path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNotifyCopyId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNotifyCopyId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNotifyCopyId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.mNotifyCopyId);
		return 1;
	}

	/// <summary>
	/// Pushes mChapterType, which its setter stores with an int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mChapterType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChapterType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChapterType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.mChapterType);
		return 1;
	}

	/// <summary>
	/// Exp_Current is written as a uint; Push hands it back to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp_Current(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp_Current");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp_Current on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.Exp_Current);
		return 1;
	}

	/// <summary>
	/// Pushes Exp_Needed, which the setter stores as a uint truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp_Needed(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp_Needed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp_Needed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.Exp_Needed);
		return 1;
	}

	/// <summary>
	/// Pushes Exp_Gained, a member its setter fills with a uint cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp_Gained(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp_Gained");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp_Gained on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.Exp_Gained);
		return 1;
	}

	/// <summary>
	/// Pushes Exp_SinceTotal; same receiver check, uint member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp_SinceTotal(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp_SinceTotal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp_SinceTotal on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.Exp_SinceTotal);
		return 1;
	}

	/// <summary>
	/// LastFubenInfo holds a FuBenInfo. LastFubenInfo, CurrentInfo, theLastFubenInfo and
	/// CurSweepFuBen share that type and each has its own getter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastFubenInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LastFubenInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LastFubenInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.LastFubenInfo);
		return 1;
	}

	/// <summary>
	/// Pushes CurrentInfo, the FuBenInfo member that set_CurrentInfo assigns from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.CurrentInfo);
		return 1;
	}

	/// <summary>
	/// Pushes Sweep_TempLevel, a member its setter writes as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sweep_TempLevel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sweep_TempLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sweep_TempLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.Sweep_TempLevel);
		return 1;
	}

	/// <summary>
	/// Pushes Sweep_Exp_Temp; the setter casts the Lua number to uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sweep_Exp_Temp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sweep_Exp_Temp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sweep_Exp_Temp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.Sweep_Exp_Temp);
		return 1;
	}

	/// <summary>
	/// Pushes Sweep_Exp_Total; the setter casts the Lua number to uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sweep_Exp_Total(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sweep_Exp_Total");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sweep_Exp_Total on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.Sweep_Exp_Total);
		return 1;
	}

	/// <summary>
	/// acquiredChapterBonusList is a List of uint and is pushed as one object through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_acquiredChapterBonusList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acquiredChapterBonusList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acquiredChapterBonusList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.acquiredChapterBonusList);
		return 1;
	}

	/// <summary>
	/// Pushes ChapterStar_Current, which its setter stores as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChapterStar_Current(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChapterStar_Current");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChapterStar_Current on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.ChapterStar_Current);
		return 1;
	}

	/// <summary>
	/// Pushes ChapterStar_Total, paired with a uint setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChapterStar_Total(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChapterStar_Total");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChapterStar_Total on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.ChapterStar_Total);
		return 1;
	}

	/// <summary>
	/// ChapterGateReward is a bool, so Push gives Lua true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChapterGateReward(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChapterGateReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChapterGateReward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.ChapterGateReward);
		return 1;
	}

	/// <summary>
	/// Static member, so there is no receiver check. Reading it through any CopyManager or through
	/// the class table gives the same single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentComBo(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.CopyManager.CurrentComBo);
		return 1;
	}

	/// <summary>
	/// Static like CurrentComBo: slot 1 is ignored and the shared int value is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxComBo(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.CopyManager.MaxComBo);
		return 1;
	}

	/// <summary>
	/// Static SkillControlType: there is one value for the whole class, and no receiver check is
	/// done.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillControlType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.CopyManager.SkillControlType);
		return 1;
	}

	/// <summary>
	/// m_MonsterIndexIds is a List of int. RemoveMonsterByDead is the registered method whose name
	/// points at the same monsters, but it is a separate call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_MonsterIndexIds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_MonsterIndexIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_MonsterIndexIds on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.m_MonsterIndexIds);
		return 1;
	}

	/// <summary>
	/// Pushes m_ChestIndexIds, a List of int that is set and read as a whole object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ChestIndexIds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ChestIndexIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ChestIndexIds on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.m_ChestIndexIds);
		return 1;
	}

	/// <summary>
	/// Pushes the bool is_fubenToInst2; the setter reads it with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_is_fubenToInst2(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name is_fubenToInst2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index is_fubenToInst2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.is_fubenToInst2);
		return 1;
	}

	/// <summary>
	/// Pushes theLastFubenInfo, another FuBenInfo member that is separate from LastFubenInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theLastFubenInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name theLastFubenInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index theLastFubenInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.theLastFubenInfo);
		return 1;
	}

	/// <summary>
	/// dic_DropItems is a two-level Dictionary, int to (int to DropItem), pushed as a single
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_DropItems(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_DropItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_DropItems on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.dic_DropItems);
		return 1;
	}

	/// <summary>
	/// Pushes KillMonsters, a List of CopyMapMonsterInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KillMonsters(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillMonsters");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillMonsters on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.KillMonsters);
		return 1;
	}

	/// <summary>
	/// dic_RanDropItems has the same nested Dictionary type as dic_DropItems but is a separate
	/// member with its own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_RanDropItems(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_RanDropItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_RanDropItems on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.dic_RanDropItems);
		return 1;
	}

	/// <summary>
	/// Despite its name, GetGoldNum is a field here, read with field syntax rather than called; the
	/// setter stores it as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetGoldNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetGoldNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.GetGoldNum);
		return 1;
	}

	/// <summary>
	/// GetExpNum is also a field, not a method, and is stored as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetExpNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetExpNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetExpNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.GetExpNum);
		return 1;
	}

	/// <summary>
	/// Pushes SweepCount, an int member. It is separate from m_LastSweepCount and from
	/// GetMaxSweepCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SweepCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SweepCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SweepCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.SweepCount);
		return 1;
	}

	/// <summary>
	/// SweepExp is a List of uint, so it goes through PushObject, unlike the single-number sweep
	/// members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SweepExp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SweepExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SweepExp on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.SweepExp);
		return 1;
	}

	/// <summary>
	/// Pushes isSweep, a bool member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSweep(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isSweep");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isSweep on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.isSweep);
		return 1;
	}

	/// <summary>
	/// Pushes CurSweepFuBen, a FuBenInfo member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurSweepFuBen(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurSweepFuBen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurSweepFuBen on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.CurSweepFuBen);
		return 1;
	}

	/// <summary>
	/// Pushes mSweepList, a List of CopyMapInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSweepList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSweepList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSweepList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.mSweepList);
		return 1;
	}

	/// <summary>
	/// SweepDropItems is a List of DropItemInfo. The GetSweepDropItems method pushes nothing, so
	/// Lua reads the list through this getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SweepDropItems(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SweepDropItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SweepDropItems on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.SweepDropItems);
		return 1;
	}

	/// <summary>
	/// CopyDrop is a Dictionary from int to NpcDropType, pushed as one object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CopyDrop(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CopyDrop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CopyDrop on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.CopyDrop);
		return 1;
	}

	/// <summary>
	/// Pushes mQuestMapConfig, which its setter takes as a QuestMapConfig.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mQuestMapConfig(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mQuestMapConfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mQuestMapConfig on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.mQuestMapConfig);
		return 1;
	}

	/// <summary>
	/// Pushes m_coin_num, an int member; CoinAmount below is a separate uint member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_coin_num(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_coin_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_coin_num on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.m_coin_num);
		return 1;
	}

	/// <summary>
	/// Pushes m_item_num, an int member written with the same truncating cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_item_num(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_item_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_item_num on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.m_item_num);
		return 1;
	}

	/// <summary>
	/// mDeltaTime is a float like FinishTime, so values assigned from Lua are narrowed to float
	/// precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDeltaTime(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDeltaTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDeltaTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.mDeltaTime);
		return 1;
	}

	/// <summary>
	/// Pushes the bool IsWinTiming.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsWinTiming(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsWinTiming");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsWinTiming on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.IsWinTiming);
		return 1;
	}

	/// <summary>
	/// dic_chapterPrizInfo maps int keys to ChapterPrize values and is pushed as one dictionary
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic_chapterPrizInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_chapterPrizInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_chapterPrizInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, o.dic_chapterPrizInfo);
		return 1;
	}

	/// <summary>
	/// Pushes the bool IsGameOver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGameOver(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsGameOver");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsGameOver on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.IsGameOver);
		return 1;
	}

	/// <summary>
	/// Pushes CurrentChapter, an int member; mChapterType and saveChapterId are separate members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentChapter(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentChapter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentChapter on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.CurrentChapter);
		return 1;
	}

	/// <summary>
	/// Static bool: no receiver lookup, and the single class-wide value is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsUseSkill(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.CopyManager.IsUseSkill);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua: Register passes a null setter for GetHasTable, so this getter is its
	/// only accessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetHasTable(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetHasTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetHasTable on a nil value");
			}
		}

		// The value is pushed with Push, the call this file uses for primitive values.
		LuaScriptMgr.Push(L, o.GetHasTable);
		return 1;
	}

	/// <summary>
	/// Read-only like GetHasTable; Register gives it no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurCopyComplete(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurCopyComplete");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurCopyComplete on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.CurCopyComplete);
		return 1;
	}

	/// <summary>
	/// Pushes CoinAmount, which its setter stores as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CoinAmount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CoinAmount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CoinAmount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.CoinAmount);
		return 1;
	}

	/// <summary>
	/// Static setter: slot 1 is not read. The new value at slot 3 is fetched as a Unity object of
	/// type CopyManager and replaces the shared Instance for every Lua and C# reader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		SimpleFramework.Manager.CopyManager.Instance = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SimpleFramework.Manager.CopyManager));
		return 0;
	}

	/// <summary>
	/// Instance setters follow the getter check, then read the assigned value from slot 3; slot 2
	/// is never read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsFirstEnterCopy(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsFirstEnterCopy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsFirstEnterCopy on a nil value");
			}
		}

		// GetBoolean converts the Lua value at slot 3 to a C# bool before it is stored.
		o.IsFirstEnterCopy = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_CurrCopyId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CurrCopyId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CurrCopyId on a nil value");
			}
		}

		// The int cast truncates toward zero, so 1002.9 stores 1002 and -1.5 stores -1. C# leaves
		// the result unspecified for a number outside the int range.
		o.m_CurrCopyId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_LastSweepCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_LastSweepCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_LastSweepCount on a nil value");
			}
		}

		// Same truncating int cast: assigning 3.99 stores 3.
		o.m_LastSweepCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_CopyEndType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_CopyEndType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_CopyEndType on a nil value");
			}
		}

		// Stores an int; a fractional value such as 2.5 becomes 2.
		o.m_CopyEndType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CopyType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CopyType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CopyType on a nil value");
			}
		}

		// Slot 3 is converted through GetNetObject with typeof(E_COPY_TYPE) and then cast, so the
		// value assigned from Lua must convert to that type.
		o.CopyType = (E_COPY_TYPE)LuaScriptMgr.GetNetObject(L, 3, typeof(E_COPY_TYPE));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEndRes(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEndRes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEndRes on a nil value");
			}
		}

		// GetNetObject asks for a DungeonsEndRes at slot 3, and the cast to DungeonsEndRes
		// follows.
		o.mEndRes = (DungeonsEndRes)LuaScriptMgr.GetNetObject(L, 3, typeof(DungeonsEndRes));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCopyMapInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCopyMapInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCopyMapInfo on a nil value");
			}
		}

		// Slot 3 is converted to a CopyMapInfo. This setter replaces the whole member; it does not
		// edit fields of the current one.
		o.mCopyMapInfo = (CopyMapInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(CopyMapInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSweepInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSweepInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSweepInfo on a nil value");
			}
		}

		// Replaces mSweepInfo with the SweepEnergyInfo from slot 3.
		o.mSweepInfo = (SweepEnergyInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(SweepEnergyInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dic_Chapters(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_Chapters");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_Chapters on a nil value");
			}
		}

		// Replaces the whole chapter dictionary. A reference cast passes null through, so a null
		// from GetNetObject leaves dic_Chapters null.
		o.dic_Chapters = (System.Collections.Generic.Dictionary<System.Int32, ChapterInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, ChapterInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BattleMode(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleMode on a nil value");
			}
		}

		// Converts slot 3 to BattleMode through GetNetObject before assigning it.
		o.BattleMode = (BattleMode)LuaScriptMgr.GetNetObject(L, 3, typeof(BattleMode));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsCounting(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsCounting");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsCounting on a nil value");
			}
		}

		// Stores the bool at slot 3 into IsCounting.
		o.IsCounting = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinishTime(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FinishTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FinishTime on a nil value");
			}
		}

		// The Lua number is narrowed to float, so 1.0000001 may be stored as 1.
		o.FinishTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AssistantInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AssistantInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AssistantInfo on a nil value");
			}
		}

		// Stores the AssistantInfo object from slot 3; a null result from GetNetObject passes
		// through the cast.
		o.AssistantInfo = (SimpleFramework.Manager.AssistantInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(SimpleFramework.Manager.AssistantInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveInstType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveInstType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveInstType on a nil value");
			}
		}

		// Truncating int cast: 4.8 stores 4.
		o.saveInstType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveChapterId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name saveChapterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index saveChapterId on a nil value");
			}
		}

		// Truncating int cast, the same rule as the other int setters.
		o.saveChapterId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_updateCopyId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_updateCopyId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_updateCopyId on a nil value");
			}
		}

		// Truncating int cast into m_updateCopyId.
		o.m_updateCopyId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNotifyCopyId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mNotifyCopyId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mNotifyCopyId on a nil value");
			}
		}

		// Truncating int cast into mNotifyCopyId.
		o.mNotifyCopyId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mChapterType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mChapterType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mChapterType on a nil value");
			}
		}

		// Truncating int cast into mChapterType.
		o.mChapterType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Exp_Current(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp_Current");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp_Current on a nil value");
			}
		}

		// The uint cast drops the fraction, so 250.6 stores 250. C# leaves the result unspecified
		// for values outside the uint range, such as negative numbers.
		o.Exp_Current = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Exp_Needed(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp_Needed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp_Needed on a nil value");
			}
		}

		// Same uint cast as Exp_Current: fractions are dropped.
		o.Exp_Needed = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Exp_Gained(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp_Gained");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp_Gained on a nil value");
			}
		}

		// Same uint cast: fractions are dropped.
		o.Exp_Gained = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Exp_SinceTotal(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp_SinceTotal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp_SinceTotal on a nil value");
			}
		}

		// Same uint cast: fractions are dropped.
		o.Exp_SinceTotal = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastFubenInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LastFubenInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LastFubenInfo on a nil value");
			}
		}

		// Converts slot 3 to FuBenInfo and assigns it to LastFubenInfo only; CurrentInfo and
		// theLastFubenInfo stay unchanged.
		o.LastFubenInfo = (FuBenInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(FuBenInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentInfo on a nil value");
			}
		}

		// Assigns a FuBenInfo to CurrentInfo, independent of the other FuBenInfo members.
		o.CurrentInfo = (FuBenInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(FuBenInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Sweep_TempLevel(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sweep_TempLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sweep_TempLevel on a nil value");
			}
		}

		// uint cast: 9.5 stores 9.
		o.Sweep_TempLevel = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Sweep_Exp_Temp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sweep_Exp_Temp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sweep_Exp_Temp on a nil value");
			}
		}

		// uint cast into Sweep_Exp_Temp.
		o.Sweep_Exp_Temp = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Sweep_Exp_Total(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Sweep_Exp_Total");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Sweep_Exp_Total on a nil value");
			}
		}

		// uint cast into Sweep_Exp_Total.
		o.Sweep_Exp_Total = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_acquiredChapterBonusList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acquiredChapterBonusList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acquiredChapterBonusList on a nil value");
			}
		}

		// Replaces the whole List of uint. A null result stays null, since List is a reference
		// type.
		o.acquiredChapterBonusList = (System.Collections.Generic.List<System.UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.UInt32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChapterStar_Current(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChapterStar_Current");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChapterStar_Current on a nil value");
			}
		}

		// uint cast into ChapterStar_Current.
		o.ChapterStar_Current = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChapterStar_Total(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChapterStar_Total");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChapterStar_Total on a nil value");
			}
		}

		// uint cast into ChapterStar_Total.
		o.ChapterStar_Total = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChapterGateReward(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChapterGateReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChapterGateReward on a nil value");
			}
		}

		// GetBoolean reads slot 3 as a bool for ChapterGateReward.
		o.ChapterGateReward = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentComBo(IntPtr L)
	{
		// Static setter: no receiver check, so the assignment changes the single value every
		// CopyManager shares. The int cast truncates, as in the instance setters.
		SimpleFramework.Manager.CopyManager.CurrentComBo = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxComBo(IntPtr L)
	{
		// Static like CurrentComBo; the value is truncated to int and shared class-wide.
		SimpleFramework.Manager.CopyManager.MaxComBo = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillControlType(IntPtr L)
	{
		// Static int assignment; slot 1 is never checked.
		SimpleFramework.Manager.CopyManager.SkillControlType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_MonsterIndexIds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_MonsterIndexIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_MonsterIndexIds on a nil value");
			}
		}

		// Replaces the whole List of int. Any other holder of the previous List keeps that older
		// object.
		o.m_MonsterIndexIds = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ChestIndexIds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ChestIndexIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ChestIndexIds on a nil value");
			}
		}

		// Replaces m_ChestIndexIds with the List of int from slot 3.
		o.m_ChestIndexIds = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_fubenToInst2(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name is_fubenToInst2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index is_fubenToInst2 on a nil value");
			}
		}

		// Stores the bool at slot 3.
		o.is_fubenToInst2 = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theLastFubenInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name theLastFubenInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index theLastFubenInfo on a nil value");
			}
		}

		// Assigns a FuBenInfo to theLastFubenInfo only.
		o.theLastFubenInfo = (FuBenInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(FuBenInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dic_DropItems(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_DropItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_DropItems on a nil value");
			}
		}

		// Replaces the nested dictionary as a whole; the inner dictionaries come with whatever
		// object slot 3 converts to.
		o.dic_DropItems = (System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,DropItem>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,DropItem>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KillMonsters(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillMonsters");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillMonsters on a nil value");
			}
		}

		// Replaces KillMonsters with the List of CopyMapMonsterInfo from slot 3.
		o.KillMonsters = (System.Collections.Generic.List<CopyMapMonsterInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CopyMapMonsterInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dic_RanDropItems(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_RanDropItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_RanDropItems on a nil value");
			}
		}

		// Replaces dic_RanDropItems; dic_DropItems is left unchanged.
		o.dic_RanDropItems = (System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,DropItem>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,DropItem>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetGoldNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetGoldNum on a nil value");
			}
		}

		// Truncating int cast into GetGoldNum, which is a field despite its name.
		o.GetGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetExpNum(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetExpNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetExpNum on a nil value");
			}
		}

		// Truncating int cast into GetExpNum.
		o.GetExpNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SweepCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SweepCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SweepCount on a nil value");
			}
		}

		// Truncating int cast into SweepCount.
		o.SweepCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SweepExp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SweepExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SweepExp on a nil value");
			}
		}

		// Replaces SweepExp with a List of uint.
		o.SweepExp = (System.Collections.Generic.List<System.UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.UInt32>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSweep(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isSweep");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isSweep on a nil value");
			}
		}

		// Stores the bool at slot 3 into isSweep.
		o.isSweep = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurSweepFuBen(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurSweepFuBen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurSweepFuBen on a nil value");
			}
		}

		// Assigns a FuBenInfo to CurSweepFuBen.
		o.CurSweepFuBen = (FuBenInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(FuBenInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSweepList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSweepList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSweepList on a nil value");
			}
		}

		// Replaces mSweepList with a List of CopyMapInfo.
		o.mSweepList = (System.Collections.Generic.List<CopyMapInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CopyMapInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SweepDropItems(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SweepDropItems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SweepDropItems on a nil value");
			}
		}

		// Replaces SweepDropItems with a List of DropItemInfo, the list the GetSweepDropItems
		// method pushes nothing about.
		o.SweepDropItems = (System.Collections.Generic.List<DropItemInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<DropItemInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CopyDrop(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CopyDrop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CopyDrop on a nil value");
			}
		}

		// Replaces CopyDrop with a Dictionary from int to NpcDropType.
		o.CopyDrop = (System.Collections.Generic.Dictionary<System.Int32,NpcDropType>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,NpcDropType>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mQuestMapConfig(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mQuestMapConfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mQuestMapConfig on a nil value");
			}
		}

		// Assigns the QuestMapConfig from slot 3.
		o.mQuestMapConfig = (QuestMapConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(QuestMapConfig));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_coin_num(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_coin_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_coin_num on a nil value");
			}
		}

		// Truncating int cast into m_coin_num.
		o.m_coin_num = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_item_num(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_item_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_item_num on a nil value");
			}
		}

		// Truncating int cast into m_item_num.
		o.m_item_num = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDeltaTime(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDeltaTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDeltaTime on a nil value");
			}
		}

		// Narrows the Lua number to float, as set_FinishTime does.
		o.mDeltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsWinTiming(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsWinTiming");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsWinTiming on a nil value");
			}
		}

		// Stores the bool at slot 3 into IsWinTiming.
		o.IsWinTiming = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dic_chapterPrizInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_chapterPrizInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_chapterPrizInfo on a nil value");
			}
		}

		// Replaces dic_chapterPrizInfo with a Dictionary from int to ChapterPrize.
		o.dic_chapterPrizInfo = (System.Collections.Generic.Dictionary<System.Int32, ChapterPrize>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, ChapterPrize>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsGameOver(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsGameOver");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsGameOver on a nil value");
			}
		}

		// Stores the bool at slot 3 into IsGameOver.
		o.IsGameOver = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentChapter(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentChapter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentChapter on a nil value");
			}
		}

		// Truncating int cast into CurrentChapter.
		o.CurrentChapter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsUseSkill(IntPtr L)
	{
		// Static bool setter: slot 1 is not read, and the value changes for every user of the
		// class.
		SimpleFramework.Manager.CopyManager.IsUseSkill = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CoinAmount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.CopyManager o = (SimpleFramework.Manager.CopyManager)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CoinAmount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CoinAmount on a nil value");
			}
		}

		// uint cast into CoinAmount: 120.9 stores 120.
		o.CoinAmount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Method callbacks count the receiver as the first argument, so a colon call
	/// obj:SetHasEndRes(true) gives a count of 2. GetUnityObjectSelf then fetches the receiver from
	/// slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHasEndRes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		// The flag is read from slot 2; slot 3 and later are not part of this call.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetHasEndRes(arg0);
		// SetHasEndRes produces no value for Lua, so zero results are reported.
		return 0;
	}

	/// <summary>
	/// Takes only the receiver, so the count is 1. It pushes the bool that CopyManager.GetHasEndRes
	/// returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHasEndRes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		bool o = obj.GetHasEndRes();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only, so the count is 1. The call returns nothing to Lua; clearCache and Clear are
	/// different registered names and separate calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int clearCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		obj.clearCache();
		return 0;
	}

	/// <summary>
	/// Receiver only, and one int result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSweepBaseUpper(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int o = obj.GetSweepBaseUpper();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The C# method returns a LuaInterface.LuaTable, which is pushed as it is with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSweepNeed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		LuaInterface.LuaTable o = obj.GetSweepNeed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; the int from GetMaxSweepCount is pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxSweepCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int o = obj.GetMaxSweepCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; the int from GetSweepNeedLevel is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSweepNeedLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int o = obj.GetSweepNeedLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; Clear returns nothing to Lua. The lowercase clearCache is registered
	/// separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Expects the receiver plus one number. The number is truncated to int before the call, so
	/// 12.0 and 12.9 both pass 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveMonsterByDead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveMonsterByDead(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape as RemoveMonsterByDead: one int taken from slot 2 and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveChestByDead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveChestByDead(arg0);
		return 0;
	}

	/// <summary>
	/// The int id from slot 2 is looked up, and the FuBenInfo returned is pushed through
	/// PushObject, null included.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFuBenInfoByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FuBenInfo o = obj.GetFuBenInfoByID(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static method: the count check expects zero values. A colon call, which puts the object on
	/// the stack first, gives a count of 1, so Lua calls it on the class with dot syntax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int canBuySweepLimit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = SimpleFramework.Manager.CopyManager.canBuySweepLimit();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; the List of DropItemInfo returned is pushed as one object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDropList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		System.Collections.Generic.List<DropItemInfo> o = obj.GetDropList();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; the returned LuaTable is pushed with Push, as in GetSweepNeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DropItems(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		LuaInterface.LuaTable o = obj.DropItems();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes one int and pushes nothing, even though its name starts with Get. The sweep drops are
	/// read through the SweepDropItems field getter instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSweepDropItems(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.GetSweepDropItems(arg0);
		return 0;
	}

	/// <summary>
	/// Handles two overloads by counting the stack values instead of using CheckArgsCount:
	/// obj:GetLastChapter() gives a count of 1, and obj:GetLastChapter(3) gives a count of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastChapter(IntPtr L)
	{
		// lua_gettop returns how many values are on the stack, receiver included.
		int count = LuaDLL.lua_gettop(L);

		// Count 1 selects the parameterless overload.
		if (count == 1)
		{
			SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
			int o = obj.GetLastChapter();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// Count 2 selects the int overload, with the argument truncated from slot 2.
			SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetLastChapter(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Any other count, such as zero values or three, ends here with a Lua error naming the
		// method.
		LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.CopyManager.GetLastChapter");
		return 0;
	}

	/// <summary>
	/// Receiver plus one int id; the int result of GetNextFubenByid is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNextFubenByid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetNextFubenByid(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; a LuaTable is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChapterConfigLuaTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		LuaInterface.LuaTable o = obj.GetChapterConfigLuaTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver plus an int from slot 2; the bool answer is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isChapterOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.isChapterOpen(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as isChapterOpen: one int in, one bool out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isFubenOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.isFubenOpen(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Expects three values: the receiver, then two ints in the order slot 2 then slot 3, passed in
	/// that same order as arg0 and arg1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getFubenIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int o = obj.getFubenIndex(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One int argument, one int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentChapterInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetCurrentChapterInfo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One int argument; the bool result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllChapterStateByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.GetAllChapterStateByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver plus an int. EnterCopy returns nothing to Lua, so zero results are reported.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnterCopy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.EnterCopy(arg0);
		return 0;
	}

	/// <summary>
	/// Receiver only and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReEnterStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		obj.ReEnterStage();
		return 0;
	}

	/// <summary>
	/// Receiver only and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendEnterCopyMessage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		obj.SendEnterCopyMessage();
		return 0;
	}

	/// <summary>
	/// The argument is cast to uint, not int, so fractions are dropped and C# leaves values outside
	/// the uint range unspecified.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendStrategyRequest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.SendStrategyRequest(arg0);
		return 0;
	}

	/// <summary>
	/// Expects three values. Both arguments are uint casts, taken from slot 2 then slot 3, and
	/// nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SweepCopy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		obj.SweepCopy(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Receiver only and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReSweepCopy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		obj.ReSweepCopy();
		return 0;
	}

	/// <summary>
	/// The C# method has an out string parameter, so the count check expects three values even
	/// though only slot 2 is read. Lua gets two results, the bool and then the string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckLastScene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Starts at null; the out argument is filled by CheckLastScene before it is pushed.
		string o = null;
		// The variable named arg1 actually holds the bool return value, not an argument.
		bool arg1 = obj.CheckLastScene(arg0, out o);
		// Push order fixes the Lua result order: the bool first, then the string, so local ok,
		// name = obj:CheckLastScene(id).
		LuaScriptMgr.Push(L, arg1);
		LuaScriptMgr.Push(L, o);
		// Two values were pushed, so two results are reported.
		return 2;
	}

	/// <summary>
	/// One int argument, one int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChapterID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetChapterID(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; the bool from IsPassTheChapte is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPassTheChapte(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		bool o = obj.IsPassTheChapte();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Receiver only; one int is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFirstFuBenId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int o = obj.GetFirstFuBenId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One int argument. The int array returned is pushed with PushArray, the array-specific push,
	/// rather than Push or PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCopyPositionInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int[] o = obj.GetCopyPositionInfo(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// One int argument and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendEndCopyMessage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SendEndCopyMessage(arg0);
		return 0;
	}

	/// <summary>
	/// Expects four values: the receiver, an int array, a UILabel and a bool. The int result is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EvaluateStar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		// GetArrayNumber reads slot 2 as an array of int.
		int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		// The label is fetched as a Unity object with a type check against UILabel.
		UILabel arg1 = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		int o = obj.EvaluateStar(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One int argument; EndCopy returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndCopy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.EndCopy(arg0);
		return 0;
	}

	/// <summary>
	/// Receiver only and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetCopy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		obj.ResetCopy();
		return 0;
	}

	/// <summary>
	/// Expects six values: three GameObjects at slots 2, 3 and 5, interleaved with ints at slots 4
	/// and 6, passed on in that same order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayUnlockEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		UnityEngine.GameObject arg3 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 5, typeof(UnityEngine.GameObject));
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		obj.PlayUnlockEffect(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	/// <summary>
	/// One int argument and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFubenLockState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetFubenLockState(arg0);
		return 0;
	}

	/// <summary>
	/// One int argument and no result; the registered name is spelled ChangerChapterState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangerChapterState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ChangerChapterState(arg0);
		return 0;
	}

	/// <summary>
	/// One int argument; the int count is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChaptersCounts(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetChaptersCounts(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One int argument; the bool is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanEnter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.CopyManager obj = (SimpleFramework.Manager.CopyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.CopyManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.CanEnter(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The __eq metamethod. Both operands are cast with "as" to UnityEngine.Object, so any value
	/// that is not a Unity object becomes null before the comparison.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The == here is UnityEngine.Object's overloaded equality, so a destroyed object compares
		// equal to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
