/*
 * Makes ActiveMeleeConfig usable from Lua. Register builds one table of callable methods and one
 * table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the name
 * "ActiveMeleeConfig". Each accessor is a static callback that takes the Lua state and reads the
 * target object from stack slot 1. A getter then pushes one value and returns 1; a setter writes
 * the value found at slot 3 and returns 0. The instance accessors raise a Lua error when slot 1
 * holds no ActiveMeleeConfig, while the m_dic and dic accessors use static data and never look at
 * slot 1; the method wrappers check the argument count before converting Lua values into .NET
 * arguments.
 */
using System;
using LuaInterface;

public class ActiveMeleeConfigWrap
{
	/// <summary>
	/// Register has to run against a live Lua state before any script refers to ActiveMeleeConfig.
	/// The strings in both arrays are the exact keys Lua code uses, so renaming one changes the API
	/// that scripts see without touching the C# member.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to _CreateActiveMeleeConfig, and the other five entries forward to
		// ActiveMeleeConfig members or to GetClassType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateActiveMeleeConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter for one member. dic is given null as its setter,
		// so Lua gets a read callback for it but no assignment callback; m_dic has both.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("ReviveTime", get_ReviveTime, set_ReviveTime),
			new LuaField("ReviveNumber", get_ReviveNumber, set_ReviveNumber),
			new LuaField("RevivePoint", get_RevivePoint, set_RevivePoint),
			new LuaField("RevivePointRotation", get_RevivePointRotation, set_RevivePointRotation),
			new LuaField("KillRewardScore", get_KillRewardScore, set_KillRewardScore),
			new LuaField("KillRewardBuffID", get_KillRewardBuffID, set_KillRewardBuffID),
			new LuaField("DeathLossScore", get_DeathLossScore, set_DeathLossScore),
			new LuaField("BoxInformation", get_BoxInformation, set_BoxInformation),
			new LuaField("BigBoxDropRatio", get_BigBoxDropRatio, set_BigBoxDropRatio),
			new LuaField("LittleBoxDropRatio", get_LittleBoxDropRatio, set_LittleBoxDropRatio),
			new LuaField("BigBoxID", get_BigBoxID, set_BigBoxID),
			new LuaField("LittleBoxID", get_LittleBoxID, set_LittleBoxID),
			new LuaField("InitialIntegral", get_InitialIntegral, set_InitialIntegral),
			new LuaField("BigBoxBuff", get_BigBoxBuff, set_BigBoxBuff),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The last argument registers System.Object as the base type of the class.
		LuaScriptMgr.RegisterLib(L, "ActiveMeleeConfig", typeof(ActiveMeleeConfig), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a target that native code may call through a
	/// function pointer, which ahead-of-time compiled Mono builds need for callbacks passed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateActiveMeleeConfig(IntPtr L)
	{
		// lua_gettop returns how many values are on the stack, which here means how many arguments
		// Lua passed. Only a call with no arguments, such as ActiveMeleeConfig.New(), builds an
		// object; New(1) or any other argument list takes the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ActiveMeleeConfig obj = new ActiveMeleeConfig();
			// The 1 returned below tells Lua that one result, the newly pushed object, is waiting
			// on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ActiveMeleeConfig.New");
		}

		// Reached only after the error branch; 0 means no results were pushed.
		return 0;
	}

	/// <summary>
	/// Put ActiveMeleeConfig class type in lua stack for error report
	/// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared by GetClassType, and set once when the wrapper type is initialised.
	/// </summary>
	static Type classType = typeof(ActiveMeleeConfig);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// When Lua reads a field it passes the indexed object at slot 1 and the key at slot 2. obj
		// is null when GetLuaObject finds no object at slot 1.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			// The message depends on what slot 1 holds. A table means Id was looked up on a table
			// that is not this class, so it is reported as an unknown member; nil or any other
			// type produces the nil-index message.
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

		// Push picks the Lua representation from the C# type of Id. One value goes on the stack,
		// so the callback returns 1.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReviveTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ReviveTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ReviveTime on a nil value");
			}
		}

		// Follows the same lookup and error pattern as get_Id; only the member read and the member
		// name inside the messages change.
		LuaScriptMgr.Push(L, obj.ReviveTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReviveNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ReviveNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ReviveNumber on a nil value");
			}
		}

		// A scalar member, so it goes through Push rather than PushArray.
		LuaScriptMgr.Push(L, obj.ReviveNumber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RevivePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RevivePoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RevivePoint on a nil value");
			}
		}

		// PushArray is used because RevivePoint is an array. Five getters read this way:
		// RevivePoint, RevivePointRotation, BoxInformation, BigBoxDropRatio and
		// LittleBoxDropRatio.
		LuaScriptMgr.PushArray(L, obj.RevivePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RevivePointRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RevivePointRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RevivePointRotation on a nil value");
			}
		}

		// This is the array that set_RevivePointRotation fills from GetArrayNumber<float>, so Lua
		// reads float elements here.
		LuaScriptMgr.PushArray(L, obj.RevivePointRotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KillRewardScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillRewardScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillRewardScore on a nil value");
			}
		}

		// set_KillRewardScore stores this value after truncating it to an int, so Lua always reads
		// back a whole number.
		LuaScriptMgr.Push(L, obj.KillRewardScore);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KillRewardBuffID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillRewardBuffID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillRewardBuffID on a nil value");
			}
		}

		// Like the other scalar getters, this pushes exactly one value and leaves slot 1
		// unchanged.
		LuaScriptMgr.Push(L, obj.KillRewardBuffID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeathLossScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DeathLossScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DeathLossScore on a nil value");
			}
		}

		// Reads the value that set_DeathLossScore stored after integer truncation.
		LuaScriptMgr.Push(L, obj.DeathLossScore);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BoxInformation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BoxInformation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BoxInformation on a nil value");
			}
		}

		// set_BoxInformation fills this member from GetArrayString, so Lua receives an array of
		// strings rather than numbers.
		LuaScriptMgr.PushArray(L, obj.BoxInformation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigBoxDropRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BigBoxDropRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BigBoxDropRatio on a nil value");
			}
		}

		// set_BigBoxDropRatio fills this from GetArrayNumber<int>, so the elements are integers,
		// unlike the float revive arrays.
		LuaScriptMgr.PushArray(L, obj.BigBoxDropRatio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LittleBoxDropRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LittleBoxDropRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LittleBoxDropRatio on a nil value");
			}
		}

		// Mirrors get_BigBoxDropRatio and reads the int array stored by set_LittleBoxDropRatio.
		LuaScriptMgr.PushArray(L, obj.LittleBoxDropRatio);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigBoxID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BigBoxID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BigBoxID on a nil value");
			}
		}

		// Push receives a string here, because set_BigBoxID stores BigBoxID from GetString.
		LuaScriptMgr.Push(L, obj.BigBoxID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LittleBoxID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LittleBoxID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LittleBoxID on a nil value");
			}
		}

		// Also a string, stored by set_LittleBoxID through GetString.
		LuaScriptMgr.Push(L, obj.LittleBoxID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitialIntegral(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InitialIntegral");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InitialIntegral on a nil value");
			}
		}

		// Returns the int that set_InitialIntegral stored.
		LuaScriptMgr.Push(L, obj.InitialIntegral);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigBoxBuff(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BigBoxBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BigBoxBuff on a nil value");
			}
		}

		// The last instance getter; every getter above it repeats the same null-object check.
		LuaScriptMgr.Push(L, obj.BigBoxBuff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so this getter never checks slot 1 and returns the same value no matter
		// which object the access came through.
		LuaScriptMgr.PushObject(L, ActiveMeleeConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Also static, and dic is registered with a null setter, so this getter is the only
		// callback for it in the field table.
		LuaScriptMgr.PushObject(L, ActiveMeleeConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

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

		// Assignment passes the object, the key and the value, so the new value sits at slot 3.
		// GetNumber returns a double and the int cast drops the fraction: obj.Id = 7.9 stores 7,
		// and -2.5 stores -2. The setter returns 0 because an assignment pushes nothing back.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ReviveTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ReviveTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ReviveTime on a nil value");
			}
		}

		// The same truncation applies here, so ReviveTime = 1.5 stores 1.
		obj.ReviveTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ReviveNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ReviveNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ReviveNumber on a nil value");
			}
		}

		// ReviveNumber = 3.99 stores 3, because the cast truncates toward zero rather than
		// rounding.
		obj.ReviveNumber = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RevivePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RevivePoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RevivePoint on a nil value");
			}
		}

		// GetArrayNumber<float> converts the Lua array at slot 3 into a new float array and
		// assigns it to RevivePoint whole; elements are not merged into the old array.
		obj.RevivePoint = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RevivePointRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RevivePointRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RevivePointRotation on a nil value");
			}
		}

		// Replaces RevivePointRotation whole, in the same way as set_RevivePoint.
		obj.RevivePointRotation = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KillRewardScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillRewardScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillRewardScore on a nil value");
			}
		}

		// The sign survives the cast, so KillRewardScore = -10 stores -10.
		obj.KillRewardScore = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KillRewardBuffID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillRewardBuffID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillRewardBuffID on a nil value");
			}
		}

		// Like the other int setters, this truncates the Lua number before storing it.
		obj.KillRewardBuffID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DeathLossScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DeathLossScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DeathLossScore on a nil value");
			}
		}

		// DeathLossScore = 4.5 stores 4.
		obj.DeathLossScore = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BoxInformation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BoxInformation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BoxInformation on a nil value");
			}
		}

		// GetArrayString reads slot 3 as an array of strings. This is the only setter that
		// produces a string array.
		obj.BoxInformation = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BigBoxDropRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BigBoxDropRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BigBoxDropRatio on a nil value");
			}
		}

		// The element type is int, unlike the float arrays used for the revive members.
		obj.BigBoxDropRatio = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LittleBoxDropRatio(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LittleBoxDropRatio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LittleBoxDropRatio on a nil value");
			}
		}

		// Uses the same int-array conversion as set_BigBoxDropRatio.
		obj.LittleBoxDropRatio = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BigBoxID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BigBoxID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BigBoxID on a nil value");
			}
		}

		// The value is read with GetString, not GetNumber, which matches the string that
		// get_BigBoxID pushes back.
		obj.BigBoxID = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LittleBoxID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LittleBoxID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LittleBoxID on a nil value");
			}
		}

		// Reads a string from slot 3, exactly as set_BigBoxID does.
		obj.LittleBoxID = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitialIntegral(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InitialIntegral");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InitialIntegral on a nil value");
			}
		}

		// InitialIntegral = 100.7 stores 100.
		obj.InitialIntegral = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BigBoxBuff(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BigBoxBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BigBoxBuff on a nil value");
			}
		}

		// The last instance setter; like the others it fails with a Lua error before assigning
		// when slot 1 holds no object.
		obj.BigBoxBuff = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the class-wide dictionary with the value at slot 3, cast to Dictionary<int,
		// ActiveMeleeConfig>. After this, get_m_dic returns the new dictionary. No instance check
		// runs because the member is static.
		ActiveMeleeConfig.m_dic = (System.Collections.Generic.Dictionary<System.Int32, ActiveMeleeConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, ActiveMeleeConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// The count of 2 includes the object itself, so a colon call obj:dic_Serialize(s) passes
		// it, with self at slot 1 and the string at slot 2. The class name given to
		// GetNetObjectSelf is used in its error report.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ActiveMeleeConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The returned dictionary is pushed with PushObject as the single result.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Exactly one argument is expected, the numeric id at slot 1, and there is no self.
		// ActiveMeleeConfig.Get(5) therefore passes, while a colon call puts two values on the
		// stack and fails this check. An id of 5.9 is truncated to 5.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		ActiveMeleeConfig o = ActiveMeleeConfig.Get(arg0);
		// The lookup result is pushed unchanged as the call's one result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Self sits at slot 1 and the list at slot 2. Slot 2 must hold a List<string> object,
		// because GetNetObject's result is cast to that type.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ActiveMeleeConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		// Returns 0, so Lua receives no results from CollectStr.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments are expected: self, then a BinaryWriter at slot 2, then a List<string>
		// at slot 3. They reach obj.Write in that order, so swapping them in Lua makes the
		// conversions fail.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ActiveMeleeConfig obj = (ActiveMeleeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ActiveMeleeConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
