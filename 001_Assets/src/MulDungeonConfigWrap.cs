/*
 * Lets Lua scripts create, read and change MulDungeonConfig rows, and call its Get, Write,
 * CollectStr and dic_Serialize members. Register builds one table of callable methods and one
 * table of field accessors, then passes both to LuaScriptMgr.RegisterLib under the Lua name
 * MulDungeonConfig. After that, each Lua access runs one of the static callbacks below. An
 * instance getter or setter reads its target object from Lua stack slot 1 and raises a Lua error
 * when that gives null; it then either pushes the field value (returning 1) or reads the new value
 * from slot 3 (returning 0). The static m_dic and dic accessors skip the object lookup, and each
 * method callback checks its argument count before converting its stack slots.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MulDungeonConfig to Lua as "MulDungeonConfig".
/// </summary>
public class MulDungeonConfigWrap
{
	/// <summary>
	/// Static, so it is created once for the class and the same Type reference goes back to Lua on
	/// every GetClassType call.
	/// </summary>
	static Type classType = typeof(MulDungeonConfig);

	/// <summary>
	/// The strings in both tables are the keys Lua code uses. They are tied to their callbacks only
	/// here, so a key and its callback must be renamed together, or scripts lose the name while the
	/// C# member keeps it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// dic_Serialize, CollectStr and Write fetch the object itself from slot 1, so Lua calls
		// them with colon syntax. Get and New count no self argument, and GetClassType reads no
		// arguments at all.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMulDungeonConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. dic has a null setter, which makes it the only
		// read-only field here. m_dic and dic are static, and their callbacks never look at slot
		// 1, unlike the other 29 entries.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("MapId", get_MapId, set_MapId),
			new LuaField("Mode", get_Mode, set_Mode),
			new LuaField("LimitLevel", get_LimitLevel, set_LimitLevel),
			new LuaField("MaxLimitLevel", get_MaxLimitLevel, set_MaxLimitLevel),
			new LuaField("MonsterStateBuff", get_MonsterStateBuff, set_MonsterStateBuff),
			new LuaField("Countdown", get_Countdown, set_Countdown),
			new LuaField("CostEnergy", get_CostEnergy, set_CostEnergy),
			new LuaField("Loot", get_Loot, set_Loot),
			new LuaField("Exp", get_Exp, set_Exp),
			new LuaField("Money", get_Money, set_Money),
			new LuaField("Achieve", get_Achieve, set_Achieve),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Icon", get_Icon, set_Icon),
			new LuaField("IconBig", get_IconBig, set_IconBig),
			new LuaField("ShowReward", get_ShowReward, set_ShowReward),
			new LuaField("type", get_type, set_type),
			new LuaField("GuildGold", get_GuildGold, set_GuildGold),
			new LuaField("Contribute", get_Contribute, set_Contribute),
			new LuaField("MonsterId", get_MonsterId, set_MonsterId),
			new LuaField("RecommendBattlePoint", get_RecommendBattlePoint, set_RecommendBattlePoint),
			new LuaField("MonsterInvadeMonsterIndex", get_MonsterInvadeMonsterIndex, set_MonsterInvadeMonsterIndex),
			new LuaField("difficulty", get_difficulty, set_difficulty),
			new LuaField("rounds", get_rounds, set_rounds),
			new LuaField("roundsreward", get_roundsreward, set_roundsreward),
			new LuaField("isShowDamage", get_isShowDamage, set_isShowDamage),
			new LuaField("MaxDropTimes", get_MaxDropTimes, set_MaxDropTimes),
			new LuaField("isNeedAI", get_isNeedAI, set_isNeedAI),
			new LuaField("AssistMoney", get_AssistMoney, set_AssistMoney),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The base type passed is typeof(object). The Lua name given here is the same type-name
		// string that dic_Serialize, CollectStr and Write pass to GetNetObjectSelf.
		LuaScriptMgr.RegisterLib(L, "MulDungeonConfig", typeof(MulDungeonConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native code calls back into, which
	/// ahead-of-time compiled builds need in order to hand it to the Lua runtime. Every callback
	/// returns the number of values it left on the Lua stack. This one is bound to New and pushes
	/// one freshly constructed object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMulDungeonConfig(IntPtr L)
	{
		// A colon-style call such as MulDungeonConfig:New() passes the class table as an argument,
		// so the count becomes 1 instead of the 0 checked here.
		LuaScriptMgr.CheckArgsCount(L, 0);
		MulDungeonConfig obj = new MulDungeonConfig();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType instead of evaluating typeof on each call. No argument count
		// is checked and no slot is read, so extra arguments have no effect.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Template shared by every instance getter below: resolve slot 1 to a MulDungeonConfig, raise
	/// a Lua error if that yields null, otherwise push the field and report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// Slot 1 holds the value Lua indexed, for example cfg in the Lua expression cfg.Id.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, so a non-null object of some other .NET type throws
		// InvalidCastException here before the null check is reached.
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			// The Lua type of slot 1 only chooses the error text. A table that did not resolve to
			// an object gets the unknown-member message; nil or any other value gets the nil-index
			// message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Scalar fields such as Id go out through Push as one Lua value. The array-valued fields
		// use PushArray instead.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_Id, except that MapId is array-valued: it is pushed with PushArray, and
	/// set_MapId replaces it with the result of GetArrayNumber&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapId on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.MapId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Mode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Mode on a nil value");
			}
		}

		// set_Mode stores a truncated int, so a Lua assignment of 2.9 reads back here as 2.
		LuaScriptMgr.Push(L, obj.Mode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LimitLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LimitLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LimitLevel on a nil value");
			}
		}

		// LimitLevel and MaxLimitLevel are exposed as independent fields, and no accessor in this
		// wrapper compares one with the other.
		LuaScriptMgr.Push(L, obj.LimitLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxLimitLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxLimitLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxLimitLevel on a nil value");
			}
		}

		// Read-side partner of LimitLevel. A script that needs both values reads them in two
		// separate index operations.
		LuaScriptMgr.Push(L, obj.MaxLimitLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonsterStateBuff(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MonsterStateBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MonsterStateBuff on a nil value");
			}
		}

		// Array-valued, pushed with PushArray. Its setter converts Lua input with
		// GetArrayNumber<int>, so the elements are numbers.
		LuaScriptMgr.PushArray(L, obj.MonsterStateBuff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Countdown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Countdown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Countdown on a nil value");
			}
		}

		// Pushed as a single number. set_Countdown truncates any fractional Lua input toward zero
		// before storing it.
		LuaScriptMgr.Push(L, obj.Countdown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CostEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CostEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CostEnergy on a nil value");
			}
		}

		// Scalar number. set_CostEnergy goes through the same (int) truncation as set_Id.
		LuaScriptMgr.Push(L, obj.CostEnergy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Loot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Loot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Loot on a nil value");
			}
		}

		// Array-valued like MapId, and set_Loot fills it from GetArrayNumber<int>.
		LuaScriptMgr.PushArray(L, obj.Loot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}
		}

		// Exp and Money are plain numeric scalars. Their setters accept Lua numbers and truncate
		// them to int.
		LuaScriptMgr.Push(L, obj.Exp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Money(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Money");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Money on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Money);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Achieve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Achieve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Achieve on a nil value");
			}
		}

		// Array-valued with numeric elements, set through GetArrayNumber<int>.
		LuaScriptMgr.PushArray(L, obj.Achieve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Name, Icon and IconBig are assigned through GetString. These getters return whatever
		// string was last stored, whether the assignment came from Lua or from the C# side.
		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconBig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IconBig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IconBig on a nil value");
			}
		}

		// Separate from Icon: each has its own getter, setter and string value.
		LuaScriptMgr.Push(L, obj.IconBig);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShowReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShowReward on a nil value");
			}
		}

		// Pushed with PushArray, but set_ShowReward reads it with GetArrayString, so Lua sees an
		// array of strings here rather than numbers as with Loot.
		LuaScriptMgr.PushArray(L, obj.ShowReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// The Lua key is the lowercase word type, the same as the C# field. It has nothing to do
		// with GetClassType.
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildGold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildGold on a nil value");
			}
		}

		// Numeric scalar. set_GuildGold stores the truncated int of the Lua number.
		LuaScriptMgr.Push(L, obj.GuildGold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Contribute(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Contribute");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Contribute on a nil value");
			}
		}

		// Numeric scalar that follows the same read and write rules as GuildGold.
		LuaScriptMgr.Push(L, obj.Contribute);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonsterId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MonsterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MonsterId on a nil value");
			}
		}

		// A single number. set_MonsterId truncates its input, so 1001.5 would store 1001.
		LuaScriptMgr.Push(L, obj.MonsterId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecommendBattlePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommendBattlePoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommendBattlePoint on a nil value");
			}
		}

		// Numeric scalar. Lua reads it as a number and writes it back through an int cast.
		LuaScriptMgr.Push(L, obj.RecommendBattlePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonsterInvadeMonsterIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MonsterInvadeMonsterIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MonsterInvadeMonsterIndex on a nil value");
			}
		}

		// Its setter uses GetArrayString, so Lua sees an array of strings here, not numbers, even
		// though the key contains Index.
		LuaScriptMgr.PushArray(L, obj.MonsterInvadeMonsterIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_difficulty(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name difficulty");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index difficulty on a nil value");
			}
		}

		// set_difficulty stores a string from GetString, so Lua receives text here, not a number.
		LuaScriptMgr.Push(L, obj.difficulty);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rounds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rounds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rounds on a nil value");
			}
		}

		// Stored as a string through GetString, like difficulty, even though the key reads like a
		// count.
		LuaScriptMgr.Push(L, obj.rounds);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roundsreward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roundsreward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roundsreward on a nil value");
			}
		}

		// String array. It is pushed with PushArray and replaced through GetArrayString.
		LuaScriptMgr.PushArray(L, obj.roundsreward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowDamage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isShowDamage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isShowDamage on a nil value");
			}
		}

		// Lua receives the stored int, not a boolean. In Lua even 0 counts as true in a condition,
		// so scripts must compare this value with a number rather than test it directly.
		LuaScriptMgr.Push(L, obj.isShowDamage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxDropTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxDropTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxDropTimes on a nil value");
			}
		}

		// Numeric scalar, truncated to int when set from Lua.
		LuaScriptMgr.Push(L, obj.MaxDropTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isNeedAI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isNeedAI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isNeedAI on a nil value");
			}
		}

		// Follows the same int-not-boolean rule as isShowDamage: test it with a numeric
		// comparison.
		LuaScriptMgr.Push(L, obj.isNeedAI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AssistMoney(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AssistMoney");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AssistMoney on a nil value");
			}
		}

		// Numeric scalar. set_AssistMoney truncates the Lua number to int.
		LuaScriptMgr.Push(L, obj.AssistMoney);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so this getter reads no object from the stack and behaves the same
		// whether Lua reaches it through the class or through an instance.
		LuaScriptMgr.PushObject(L, MulDungeonConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Static, like m_dic. The field table gives it no setter, so Lua can only read it.
		LuaScriptMgr.PushObject(L, MulDungeonConfig.dic);
		return 1;
	}

	/// <summary>
	/// Template for every instance setter: the same slot 1 lookup and error text as the getters,
	/// then the new value is read from slot 3 and stored, with no results returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// GetNumber yields a double, and the (int) cast drops the fraction toward zero, so 7.9
		// stores 7 and -7.9 stores -7. Values outside the int range give no defined result in this
		// unchecked cast.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns zero results, because an assignment gives nothing back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapId on a nil value");
			}
		}

		// MapId receives the array that GetArrayNumber<int> returns for slot 3. The field
		// reference is replaced, not edited element by element.
		obj.MapId = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Mode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Mode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Mode on a nil value");
			}
		}

		// Same truncating conversion as set_Id: a Lua value of 3.99 stores 3.
		obj.Mode = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LimitLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LimitLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LimitLevel on a nil value");
			}
		}

		// Nothing is compared with MaxLimitLevel on assignment, so the two can be set in either
		// order.
		obj.LimitLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxLimitLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxLimitLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxLimitLevel on a nil value");
			}
		}

		// Stored independently of LimitLevel through the same int cast.
		obj.MaxLimitLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MonsterStateBuff(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MonsterStateBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MonsterStateBuff on a nil value");
			}
		}

		// Replaces the whole MonsterStateBuff array with the int array read from slot 3.
		obj.MonsterStateBuff = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Countdown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Countdown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Countdown on a nil value");
			}
		}

		// Fractional countdown values from Lua lose their fraction here, so 2.5 stores 2.
		obj.Countdown = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CostEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CostEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CostEnergy on a nil value");
			}
		}

		// Truncated to int like the other numeric setters.
		obj.CostEnergy = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Loot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Loot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Loot on a nil value");
			}
		}

		// Replaces the Loot array reference with the array read from slot 3.
		obj.Loot = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Exp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}
		}

		// Exp receives the truncated int of the Lua number.
		obj.Exp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Money(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Money");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Money on a nil value");
			}
		}

		// Money receives the truncated int of the Lua number.
		obj.Money = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Achieve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Achieve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Achieve on a nil value");
			}
		}

		// Replaces the Achieve array with the int array read from slot 3.
		obj.Achieve = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// GetString reads slot 3 as a .NET string, which then becomes Name.
		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}

		// Icon is stored as given, and no format is checked here.
		obj.Icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IconBig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IconBig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IconBig on a nil value");
			}
		}

		// IconBig is stored independently of Icon.
		obj.IconBig = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowReward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShowReward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShowReward on a nil value");
			}
		}

		// Read with GetArrayString, matching the string array that get_ShowReward hands back to
		// Lua.
		obj.ShowReward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// The lowercase field type gets the truncated int of slot 3.
		obj.type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuildGold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GuildGold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GuildGold on a nil value");
			}
		}

		// GuildGold gets the truncated int of slot 3.
		obj.GuildGold = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Contribute(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Contribute");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Contribute on a nil value");
			}
		}

		// Contribute gets the truncated int of slot 3.
		obj.Contribute = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MonsterId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MonsterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MonsterId on a nil value");
			}
		}

		// MonsterId gets the truncated int of slot 3.
		obj.MonsterId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecommendBattlePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommendBattlePoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommendBattlePoint on a nil value");
			}
		}

		// RecommendBattlePoint gets the truncated int of slot 3.
		obj.RecommendBattlePoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MonsterInvadeMonsterIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MonsterInvadeMonsterIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MonsterInvadeMonsterIndex on a nil value");
			}
		}

		// Read as a string array through GetArrayString, matching what its getter pushes.
		obj.MonsterInvadeMonsterIndex = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_difficulty(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name difficulty");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index difficulty on a nil value");
			}
		}

		// Stored as a string, so a numeric Lua value reaches this field only in the form GetString
		// gives it.
		obj.difficulty = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rounds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rounds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rounds on a nil value");
			}
		}

		// Stored as a string through GetString, the same as difficulty.
		obj.rounds = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roundsreward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roundsreward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roundsreward on a nil value");
			}
		}

		// The string array read from slot 3 replaces the old roundsreward reference.
		obj.roundsreward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShowDamage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isShowDamage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isShowDamage on a nil value");
			}
		}

		// Goes through the same truncating int cast as Id, so Lua must pass a number here.
		obj.isShowDamage = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxDropTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxDropTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxDropTimes on a nil value");
			}
		}

		// MaxDropTimes gets the truncated int of slot 3.
		obj.MaxDropTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isNeedAI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isNeedAI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isNeedAI on a nil value");
			}
		}

		// Stored as an int, like isShowDamage.
		obj.isNeedAI = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AssistMoney(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonConfig obj = (MulDungeonConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AssistMoney");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AssistMoney on a nil value");
			}
		}

		// AssistMoney gets the truncated int of slot 3.
		obj.AssistMoney = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// A static assignment: slot 3 is fetched with GetNetObject for Dictionary<int,
		// MulDungeonConfig> and cast. No object in slot 1 is checked. After this, every later read
		// of m_dic from Lua or C# sees the new dictionary.
		MulDungeonConfig.m_dic = (System.Collections.Generic.Dictionary<int, MulDungeonConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MulDungeonConfig>));
		return 0;
	}

	/// <summary>
	/// Called as obj:dic_Serialize(s): slot 1 is the object and slot 2 the string, so the checked
	/// count is 2. The Dictionary&lt;object, object&gt; it returns is pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MulDungeonConfig obj = (MulDungeonConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MulDungeonConfig");
		// GetLuaString reads slot 2 as the single string argument passed on to dic_Serialize.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// A static lookup called as MulDungeonConfig.Get(id) with exactly one argument. A colon-style
	/// call would add the class table and fail the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated to int before lookup, so Get(12.6) looks up 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		MulDungeonConfig o = MulDungeonConfig.Get(arg0);
		// Whatever MulDungeonConfig.Get returns is pushed without a check, as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Called as obj:CollectStr(list), with the object in slot 1 and a .NET List&lt;string&gt; in
	/// slot 2. No value is returned, so Lua sees only what happens to the list object it passed in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MulDungeonConfig obj = (MulDungeonConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MulDungeonConfig");
		// The list is fetched as a .NET object with GetNetObject, not built from a Lua table here.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// Called as obj:Write(writer, list): self, a BinaryWriter and a List&lt;string&gt; make the
	/// three slots counted here. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		MulDungeonConfig obj = (MulDungeonConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MulDungeonConfig");
		// The writer comes from the Lua caller as a .NET object. This callback neither creates nor
		// disposes it, so the caller owns its stream.
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// Arguments are passed in Lua call order, the writer first and then the string list.
		obj.Write(arg0, arg1);
		return 0;
	}
}
