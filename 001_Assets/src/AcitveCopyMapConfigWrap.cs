/*
 * Makes AcitveCopyMapConfig usable from Lua. Register hands a table of callable methods and a
 * table of named fields to LuaScriptMgr.RegisterLib under the Lua name "AcitveCopyMapConfig". Each
 * callback receives the Lua state pointer, reads its arguments from the Lua stack, works on the
 * managed object, and returns how many values it pushed back. Every instance getter and setter
 * shares one guard: it fetches the object from stack slot 1 and, if that is null, raises a Lua
 * error whose text depends on whether slot 1 is a table. The static dictionaries m_dic and dic
 * skip that guard because they belong to the class rather than to an instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes AcitveCopyMapConfig to Lua as "AcitveCopyMapConfig".
/// </summary>
public class AcitveCopyMapConfigWrap
{
	/// <summary>
	/// Held in a static field so GetClassType can push the same Type object on every call without
	/// looking it up again.
	/// </summary>
	static Type classType = typeof(AcitveCopyMapConfig);

	/// <summary>
	/// Must be called with a live Lua state before Lua code can call New, Get or touch any field.
	/// The strings in both arrays are the keys Lua code uses, so renaming one changes the Lua-side
	/// API while the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs a Lua-visible name with a static callback. "New" maps to
		// _CreateAcitveCopyMapConfig, so Lua builds instances by calling AcitveCopyMapConfig.New()
		// instead of using a constructor.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateAcitveCopyMapConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField supplies the getter and setter callbacks for one member. "dic" is given a
		// null setter, so Lua can read that static dictionary but has no callback for assigning
		// it. "m_dic" has both a getter and a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("activeIndex", get_activeIndex, set_activeIndex),
			new LuaField("triggerType", get_triggerType, set_triggerType),
			new LuaField("activeType", get_activeType, set_activeType),
			new LuaField("frameId", get_frameId, set_frameId),
			new LuaField("TimeLimit", get_TimeLimit, set_TimeLimit),
			new LuaField("JoinNumber", get_JoinNumber, set_JoinNumber),
			new LuaField("OpenTime", get_OpenTime, set_OpenTime),
			new LuaField("CloseTime", get_CloseTime, set_CloseTime),
			new LuaField("RewardOpenTime", get_RewardOpenTime, set_RewardOpenTime),
			new LuaField("RewardCloseTime", get_RewardCloseTime, set_RewardCloseTime),
			new LuaField("activename", get_activename, set_activename),
			new LuaField("timetips", get_timetips, set_timetips),
			new LuaField("joinlevel", get_joinlevel, set_joinlevel),
			new LuaField("activetips", get_activetips, set_activetips),
			new LuaField("showreward", get_showreward, set_showreward),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("remindtext", get_remindtext, set_remindtext),
			new LuaField("MinNum", get_MinNum, set_MinNum),
			new LuaField("MaxNum", get_MaxNum, set_MaxNum),
			new LuaField("CountDown", get_CountDown, set_CountDown),
			new LuaField("MapId", get_MapId, set_MapId),
			new LuaField("ActiveMeleeId", get_ActiveMeleeId, set_ActiveMeleeId),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "AcitveCopyMapConfig", typeof(AcitveCopyMapConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAcitveCopyMapConfig(IntPtr L)
	{
		// New takes no arguments. If any argument is passed, this count check fails before an
		// object is created.
		LuaScriptMgr.CheckArgsCount(L, 0);
		AcitveCopyMapConfig obj = new AcitveCopyMapConfig();
		// The return value 1 tells Lua that exactly one value, the new object, is left on the
		// stack as the result.
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Ignores any arguments. Only the cached Type from classType is pushed and returned as the
		// single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// When Lua reads a field, slot 1 holds the object being indexed. If GetLuaObject yields
		// null, the branch below reports an error. If it yields an object of another managed type,
		// the cast throws instead.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message. A table there gets "unknown member name",
			// and every other kind of value gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error and does not return normally, so obj.Id below is
				// only reached when obj is non-null. The same guard, with the member name changed,
				// opens every instance getter and setter in this class.
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Push copies the Id value onto the Lua stack. The return value 1 tells Lua that one
		// result is available.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeIndex on a nil value");
			}
		}

		// This follows the same pattern as get_Id: the guard runs first, then the single member
		// value is pushed.
		LuaScriptMgr.Push(L, obj.activeIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggerType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name triggerType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index triggerType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.triggerType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.activeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.frameId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TimeLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TimeLimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.TimeLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoinNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JoinNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JoinNumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.JoinNumber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OpenTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OpenTime on a nil value");
			}
		}

		// OpenTime goes out through PushArray rather than Push because it is an array.
		// set_OpenTime reads it back as an int array via GetArrayNumber<int>.
		LuaScriptMgr.PushArray(L, obj.OpenTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CloseTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CloseTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CloseTime on a nil value");
			}
		}

		// CloseTime, RewardOpenTime and RewardCloseTime use the same PushArray path as OpenTime,
		// and their setters read int arrays.
		LuaScriptMgr.PushArray(L, obj.CloseTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardOpenTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RewardOpenTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RewardOpenTime on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.RewardOpenTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardCloseTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RewardCloseTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RewardCloseTime on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.RewardCloseTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activename(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activename");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activename on a nil value");
			}
		}

		// The string member goes out through the same Push call as the numeric ones.
		// set_activename reads it back with GetString, and timetips, activetips, icon and
		// remindtext follow the same pattern.
		LuaScriptMgr.Push(L, obj.activename);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timetips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timetips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timetips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.timetips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_joinlevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name joinlevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index joinlevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.joinlevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activetips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activetips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activetips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.activetips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showreward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showreward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showreward on a nil value");
			}
		}

		// showreward is pushed as an array but, unlike the four time arrays, its setter reads it
		// back as strings. That makes it the only string array among the exposed fields.
		LuaScriptMgr.PushArray(L, obj.showreward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_remindtext(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name remindtext");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index remindtext on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.remindtext);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MinNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MaxNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CountDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CountDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CountDown on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CountDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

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

		LuaScriptMgr.Push(L, obj.MapId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActiveMeleeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActiveMeleeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActiveMeleeId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ActiveMeleeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// There is no object check and slot 1 is never read, because m_dic is static. Every
		// Lua-side read returns the one dictionary the class currently holds.
		LuaScriptMgr.PushObject(L, AcitveCopyMapConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// This reads the static dic member the same way get_m_dic reads m_dic, and likewise
		// ignores slot 1.
		LuaScriptMgr.PushObject(L, AcitveCopyMapConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		// Setters guard slot 1 exactly as the getters do, so assigning a member on a null object
		// raises the same two messages.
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

		// Slot 1 holds the object and slot 3 holds the value being assigned. The cast to int
		// truncates toward zero: 12.9 stores 12 and -12.9 stores -12.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because an assignment hands no values back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeIndex on a nil value");
			}
		}

		obj.activeIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggerType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name triggerType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index triggerType on a nil value");
			}
		}

		// triggerType, activeType, frameId, TimeLimit and JoinNumber are stored with the same int
		// truncation as Id. Assigning 2.5 stores 2.
		obj.triggerType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activeType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activeType on a nil value");
			}
		}

		obj.activeType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_frameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name frameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index frameId on a nil value");
			}
		}

		obj.frameId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimeLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TimeLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TimeLimit on a nil value");
			}
		}

		obj.TimeLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JoinNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JoinNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JoinNumber on a nil value");
			}
		}

		obj.JoinNumber = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OpenTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OpenTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OpenTime on a nil value");
			}
		}

		// Replaces the array reference with the int array GetArrayNumber<int> reads from slot 3.
		// The previous array is not modified.
		obj.OpenTime = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CloseTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CloseTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CloseTime on a nil value");
			}
		}

		obj.CloseTime = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardOpenTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RewardOpenTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RewardOpenTime on a nil value");
			}
		}

		obj.RewardOpenTime = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardCloseTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RewardCloseTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RewardCloseTime on a nil value");
			}
		}

		obj.RewardCloseTime = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activename(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activename");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activename on a nil value");
			}
		}

		// GetString reads slot 3 as text and assigns it directly, with no length or content check.
		obj.activename = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timetips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name timetips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index timetips on a nil value");
			}
		}

		obj.timetips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_joinlevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name joinlevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index joinlevel on a nil value");
			}
		}

		obj.joinlevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activetips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activetips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activetips on a nil value");
			}
		}

		obj.activetips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showreward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showreward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showreward on a nil value");
			}
		}

		// GetArrayString reads slot 3 as an array of strings, which matches the array
		// get_showreward pushes.
		obj.showreward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_remindtext(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name remindtext");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index remindtext on a nil value");
			}
		}

		obj.remindtext = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinNum on a nil value");
			}
		}

		// MinNum and MaxNum are assigned independently. No step here compares them, so Lua can
		// store any pair of values.
		obj.MinNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MaxNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MaxNum on a nil value");
			}
		}

		obj.MaxNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CountDown(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CountDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CountDown on a nil value");
			}
		}

		obj.CountDown = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MapId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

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

		// MapId and ActiveMeleeId are truncated to int the same way as the other numeric setters.
		obj.MapId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActiveMeleeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActiveMeleeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActiveMeleeId on a nil value");
			}
		}

		obj.ActiveMeleeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the dictionary for the whole class, not for one instance, so later reads
		// through get_m_dic see the assigned object. The value at slot 3 is requested as
		// Dictionary<int, AcitveCopyMapConfig>, and a value of another managed type makes the cast
		// throw.
		AcitveCopyMapConfig.m_dic = (System.Collections.Generic.Dictionary<int, AcitveCopyMapConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, AcitveCopyMapConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Expects exactly two values, the instance and one string. A Lua call written
		// obj:dic_Serialize(s) supplies obj as slot 1 through the colon syntax.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AcitveCopyMapConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		// The Dictionary<object, object> returned by the instance method is pushed as the single
		// result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// This is a static lookup, so exactly one argument, the id, is expected. Lua calls it as
		// AcitveCopyMapConfig.Get(id) with a dot. Colon syntax would add a second argument and
		// fail this count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A fractional id is truncated toward zero, so Get(7.5) looks up 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		AcitveCopyMapConfig o = AcitveCopyMapConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Needs the instance at slot 1 and a List<string> at slot 2. Nothing is pushed back, so
		// any result CollectStr produces has to be read from the list object passed in.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AcitveCopyMapConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Takes three arguments in this order: the instance, a BinaryWriter and a List<string>. A
		// value of the wrong managed type at slot 2 or 3 makes its cast throw before obj.Write
		// runs. Returns 0 because obj.Write produces no value for Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		AcitveCopyMapConfig obj = (AcitveCopyMapConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AcitveCopyMapConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
