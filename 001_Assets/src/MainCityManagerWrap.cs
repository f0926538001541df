/*
 * Exposes the engine-side MainCityManager to Lua scripts through the LuaInterface binding layer.
 * Register is called once with a Lua state and publishes a table of callable functions and a table
 * of property accessors under the name "MainCityManager". Every callback follows the same stack
 * protocol: it reads arguments from fixed Lua stack slots, converts them to C# types, calls the
 * matching MainCityManager member, pushes any result and returns how many values it pushed.
 * Instance methods take the receiver from slot 1. Property getters read it from slot 1, and
 * setters read the new value from slot 3, because Lua passes table, key and value to an
 * assignment.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only binding class; the instance constructor below holds no state and nothing in this
/// class depends on an instance.
/// </summary>
public class MainCityManagerWrap
{
	public MainCityManagerWrap()
	{
	}

	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call instead of
	/// evaluating typeof again.
	/// </summary>
	private static Type classType = typeof(MainCityManager);

	/// <summary>
	/// Builds both registration tables and hands them to LuaScriptMgr.RegisterLib; the Lua-visible
	/// names are the string keys, not the C# method names, so renaming a C# callback here does not
	/// change the script API but changing a string does.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a script-visible name to a static callback. "New" is routed to a
		// function that always raises an error, "GetClassType" returns the Type, and "__eq"
		// installs the equality metamethod so == in Lua compares the wrapped engine objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetNowAllOtherPlayers", GetNowAllOtherPlayers),
			new LuaMethod("TestAddPlayer", TestAddPlayer),
			new LuaMethod("TestRemovePlayer", TestRemovePlayer),
			new LuaMethod("SetViewDistance", SetViewDistance),
			new LuaMethod("MoveTo", MoveTo),
			new LuaMethod("Init", Init),
			new LuaMethod("SetTeamFrameID", SetTeamFrameID),
			new LuaMethod("SetTeamFrameID_copyId", SetTeamFrameID_copyId),
			new LuaMethod("GetTeamFrameID", GetTeamFrameID),
			new LuaMethod("GetTeamFrameID_copyId", GetTeamFrameID_copyId),
			new LuaMethod("NpcCityClick", NpcCityClick),
			new LuaMethod("ProcessCityClick", ProcessCityClick),
			new LuaMethod("OpenFrameClickNpc", OpenFrameClickNpc),
			new LuaMethod("OpenMailFrame", OpenMailFrame),
			new LuaMethod("OpenCollectionFrame", OpenCollectionFrame),
			new LuaMethod("OpenQuestDialogueFrame", OpenQuestDialogueFrame),
			new LuaMethod("OnPlayerLoadComplate", OnPlayerLoadComplate),
			new LuaMethod("setMainPlayerWeapon", setMainPlayerWeapon),
			new LuaMethod("onCityInit", onCityInit),
			new LuaMethod("OnMainInterfaceFrameCallBack", OnMainInterfaceFrameCallBack),
			new LuaMethod("RealInit", RealInit),
			new LuaMethod("PlayerRun", PlayerRun),
			new LuaMethod("DeleteMoveData", DeleteMoveData),
			new LuaMethod("DisposePopList", DisposePopList),
			new LuaMethod("SetPositionByDancer", SetPositionByDancer),
			new LuaMethod("DispatchInvitaEvent", DispatchInvitaEvent),
			new LuaMethod("SetPositionByDancerFriend", SetPositionByDancerFriend),
			new LuaMethod("PlayCritEffect", PlayCritEffect),
			new LuaMethod("EndDancer", EndDancer),
			new LuaMethod("playDancerAction", playDancerAction),
			new LuaMethod("ShowDancerEffect", ShowDancerEffect),
			new LuaMethod("ShowDancerCritEffect", ShowDancerCritEffect),
			new LuaMethod("GetFeastPlayerInfo", GetFeastPlayerInfo),
			new LuaMethod("StartFeastPosition", StartFeastPosition),
			new LuaMethod("SetFeastPlayerPosition", SetFeastPlayerPosition),
			new LuaMethod("EndFeast", EndFeast),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("New", _CreateMainCityManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter; a null setter makes the field read-only from
		// Lua, which applies to AllLoad, Player, RealShadow, waitMaxFrame and maxPlayerNumber.
		// Instance and State are served by static accessors that ignore the receiver, while every
		// other field needs a MainCityManager in slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("State", get_State, set_State),
			new LuaField("LoadingCount", get_LoadingCount, set_LoadingCount),
			new LuaField("IsLeaveTeam", get_IsLeaveTeam, set_IsLeaveTeam),
			new LuaField("IsLeavePVP", get_IsLeavePVP, set_IsLeavePVP),
			new LuaField("MoveSpeed", get_MoveSpeed, set_MoveSpeed),
			new LuaField("MoveToX", get_MoveToX, set_MoveToX),
			new LuaField("MoveToZ", get_MoveToZ, set_MoveToZ),
			new LuaField("AllLoad", get_AllLoad, null),
			new LuaField("Player", get_Player, null),
			new LuaField("RealShadow", get_RealShadow, null),
			new LuaField("PlayerList", get_PlayerList, set_PlayerList),
			new LuaField("waitMaxFrame", get_waitMaxFrame, null),
			new LuaField("maxPlayerNumber", get_maxPlayerNumber, null),
			new LuaField("IsJumpTeamByQuest", get_IsJumpTeamByQuest, set_IsJumpTeamByQuest),
		};

		// The last argument registers SimpleFramework.BehaviourBase as the base type, so members
		// not listed here can still be looked up through the base type's binding.
		LuaScriptMgr.RegisterLib(L, "MainCityManager", typeof(MainCityManager), regs, fields, typeof(SimpleFramework.BehaviourBase));
	}

	/// <summary>
	/// Backs the Lua "New" entry and always raises a Lua error, so scripts cannot construct a
	/// MainCityManager and must reach one through the Instance field instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMainCityManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MainCityManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type as the single return value, letting scripts pass the class type to
	/// other bridge functions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Static getter: it never inspects the stack, so it works whether the script indexes the class
	/// table or an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, MainCityManager.Instance);
		return 1;
	}

	/// <summary>
	/// Casting to Enum selects the Push overload for enums, so scripts receive the CityState value
	/// as an enum object rather than as a raw integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MainCityManager.State);
		return 1;
	}

	/// <summary>
	/// Template shared by every instance getter below: fetch the receiver from slot 1, report a
	/// descriptive Lua error when it cannot be resolved, otherwise push the member value and return
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoadingCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		// A null receiver means slot 1 did not map to a live MainCityManager; the next check picks
		// the error text from the Lua type found there.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the lookup reached this accessor on a table that has no such
			// member, so the error reports an unknown member; any other type, typically nil, is
			// reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LoadingCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoadingCount on a nil value");
			}
		}

		// LoadingCount is pushed as a Lua number; scripts see the int without a fractional part.
		LuaScriptMgr.Push(L, obj.LoadingCount);
		return 1;
	}

	/// <summary>
	/// Same receiver check as LoadingCount; the bool is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLeaveTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLeaveTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLeaveTeam on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsLeaveTeam);
		return 1;
	}

	/// <summary>
	/// Same receiver check as LoadingCount; pushes the IsLeavePVP flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLeavePVP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLeavePVP");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLeavePVP on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsLeavePVP);
		return 1;
	}

	/// <summary>
	/// Same receiver check as LoadingCount; MoveSpeed is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoveSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoveSpeed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MoveSpeed);
		return 1;
	}

	/// <summary>
	/// Same receiver check as LoadingCount; pushes the X target coordinate as a Lua number, paired
	/// with MoveToZ below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveToX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoveToX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoveToX on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MoveToX);
		return 1;
	}

	/// <summary>
	/// Same receiver check as LoadingCount; pushes the Z target coordinate, the second half of the
	/// X/Z target pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveToZ(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoveToZ");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoveToZ on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MoveToZ);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua because Register gives AllLoad no setter; only C# code can change it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllLoad(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AllLoad");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AllLoad on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AllLoad);
		return 1;
	}

	/// <summary>
	/// Uses PushObject rather than Push, so the Player value reaches Lua as a wrapped object
	/// reference that scripts can call members on, not as a converted primitive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Player(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Player on a nil value");
			}
		}

		// Pushes the Player reference as a wrapped object; if Player is null at this point,
		// scripts receive whatever PushObject produces for null.
		LuaScriptMgr.PushObject(L, obj.Player);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua; the RealShadow value is pushed through the general Push overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RealShadow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RealShadow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RealShadow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.RealShadow);
		return 1;
	}

	/// <summary>
	/// The list goes through PushObject, so scripts get a handle to the
	/// List&lt;MainCityPlayerData&gt; object rather than a Lua table built from its elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.PlayerList);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua, since Register gives waitMaxFrame no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_waitMaxFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name waitMaxFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index waitMaxFrame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.waitMaxFrame);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua, since Register gives maxPlayerNumber no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxPlayerNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxPlayerNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxPlayerNumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxPlayerNumber);
		return 1;
	}

	/// <summary>
	/// Same receiver check as LoadingCount; pushes IsJumpTeamByQuest as a Lua boolean, and
	/// set_IsJumpTeamByQuest is its writer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsJumpTeamByQuest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsJumpTeamByQuest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsJumpTeamByQuest on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsJumpTeamByQuest);
		return 1;
	}

	/// <summary>
	/// Static setter: the new value is in slot 3 because a Lua assignment passes table, key and
	/// value, and slots 1 and 2 are ignored. GetUnityObject checks the value against
	/// MainCityManager before the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		MainCityManager.Instance = (MainCityManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(MainCityManager));
		return 0;
	}

	/// <summary>
	/// Converts slot 3 to a CityState through GetNetObject, so scripts must assign an enum object
	/// of that type, such as the one get_State returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_State(IntPtr L)
	{
		MainCityManager.State = (CityState)LuaScriptMgr.GetNetObject(L, 3, typeof(CityState));
		return 0;
	}

	/// <summary>
	/// Uses the same receiver check as the getters, then reads the value from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoadingCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LoadingCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoadingCount on a nil value");
			}
		}

		// The Lua number is cast to int, which truncates toward zero: assigning 2.7 stores 2 and
		// assigning -1.5 stores -1.
		obj.LoadingCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsLeaveTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLeaveTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLeaveTeam on a nil value");
			}
		}

		// GetBoolean reads slot 3 as the new IsLeaveTeam flag.
		obj.IsLeaveTeam = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsLeavePVP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLeavePVP");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLeavePVP on a nil value");
			}
		}

		// Same pattern as set_IsLeaveTeam: the flag comes from slot 3 after the receiver check.
		obj.IsLeavePVP = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MoveSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoveSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoveSpeed on a nil value");
			}
		}

		// The value is narrowed to float, so it keeps about seven significant digits.
		obj.MoveSpeed = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MoveToX(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoveToX");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoveToX on a nil value");
			}
		}

		// Stores the X target as a float; set_MoveToZ writes the matching Z value.
		obj.MoveToX = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MoveToZ(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MoveToZ");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MoveToZ on a nil value");
			}
		}

		// Stores the Z target as a float; together with MoveToX it forms the target point that
		// get_MoveToX and get_MoveToZ return.
		obj.MoveToZ = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerList on a nil value");
			}
		}

		// Replaces the whole list reference; the value in slot 3 must be a wrapped
		// List<MainCityPlayerData>, such as one previously read through get_PlayerList.
		obj.PlayerList = (System.Collections.Generic.List<MainCityPlayerData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MainCityPlayerData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsJumpTeamByQuest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainCityManager obj = (MainCityManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsJumpTeamByQuest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsJumpTeamByQuest on a nil value");
			}
		}

		// Writes the IsJumpTeamByQuest flag from slot 3 after the receiver check.
		obj.IsJumpTeamByQuest = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// From here on, each method callback checks the exact argument count, which includes the
	/// receiver in slot 1, then resolves the receiver with GetUnityObjectSelf, which uses the given
	/// type name when it reports an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowAllOtherPlayers(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		MainCityPlayerData[] o = obj.GetNowAllOtherPlayers();
		// PushArray turns the returned MainCityPlayerData[] into a single Lua value, so the
		// callback returns 1.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TestAddPlayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The attribute object must already be a wrapped MainCityPlayerAttrInfo on the Lua side;
		// GetNetObject converts it for the call.
		MainCityPlayerAttrInfo arg0 = (MainCityPlayerAttrInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(MainCityPlayerAttrInfo));
		obj.TestAddPlayer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TestRemovePlayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The id travels as a Lua number and is cast to ulong. Lua 5.1 numbers are doubles, so ids
		// are exact only up to 2^53, and a fractional value is truncated.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.TestRemovePlayer(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetViewDistance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The distance is cast to int, so 12.9 from Lua becomes 12 before SetViewDistance sees it.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetViewDistance(arg0);
		return 0;
	}

	/// <summary>
	/// The only callback without CheckArgsCount: it takes eight fixed arguments after the receiver
	/// and forwards everything beyond them as a params array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTo(IntPtr L)
	{
		// lua_gettop gives the total stack size including the receiver, and this count sizes the
		// variadic tail below.
		int count = LuaDLL.lua_gettop(L);

		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		int arg5 = (int)LuaScriptMgr.GetNumber(L, 7);
		string arg6 = LuaScriptMgr.GetLuaString(L, 8);
		string arg7 = LuaScriptMgr.GetLuaString(L, 9);
		// The variadic tail starts at slot 10 and holds count - 9 values. With 11 values on the
		// stack, the receiver plus eight fixed arguments fill slots 1 to 9 and the array gets the
		// 2 values in slots 10 and 11. With exactly 9 values the array is empty.
		var objs10 = LuaScriptMgr.GetParamsObject(L, 10, count - 9);
		obj.MoveTo(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, objs10);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Init takes only the receiver; how it relates to RealInit and onCityInit is decided
		// inside MainCityManager, not here.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTeamFrameID(IntPtr L)
	{
		// Three slots: receiver, an int id truncated from a Lua number, and a boolean.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetTeamFrameID(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTeamFrameID_copyId(IntPtr L)
	{
		// Same slot layout as SetTeamFrameID, but the third argument is a second int instead of a
		// boolean, and both numbers are truncated toward zero.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.SetTeamFrameID_copyId(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamFrameID(IntPtr L)
	{
		// Returns the stored frame id as one Lua number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		int o = obj.GetTeamFrameID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamFrameID_copyId(IntPtr L)
	{
		// Returns the value read by the copyId variant as one Lua number, separate from
		// GetTeamFrameID.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		int o = obj.GetTeamFrameID_copyId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NpcCityClick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The click target is passed as a Lua string; NpcCityClick and ProcessCityClick share this
		// layout and differ only in the member they call.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.NpcCityClick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProcessCityClick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// Passes the string in slot 2 unchanged to ProcessCityClick.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ProcessCityClick(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenFrameClickNpc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The event argument must be a MainInterfaceEvent object converted through GetNetObject,
		// not a bare number.
		MainInterfaceEvent arg0 = (MainInterfaceEvent)LuaScriptMgr.GetNetObject(L, 2, typeof(MainInterfaceEvent));
		obj.OpenFrameClickNpc(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenMailFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The numeric argument is truncated to int before OpenMailFrame receives it.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.OpenMailFrame(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenCollectionFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// Same single-int layout as OpenMailFrame, forwarded to OpenCollectionFrame.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.OpenCollectionFrame(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenQuestDialogueFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// Same single-int layout, forwarded to OpenQuestDialogueFrame.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.OpenQuestDialogueFrame(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPlayerLoadComplate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The number in slot 2 is truncated to int and forwarded to OnPlayerLoadComplate.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.OnPlayerLoadComplate(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setMainPlayerWeapon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The weapon value is truncated to int before setMainPlayerWeapon is called.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.setMainPlayerWeapon(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onCityInit(IntPtr L)
	{
		// Takes no arguments beyond the receiver and returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.onCityInit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnMainInterfaceFrameCallBack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// Slot 2 must hold a wrapped UnityEngine.GameObject; GetUnityObject checks it against that
		// type before the cast.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.OnMainInterfaceFrameCallBack(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RealInit(IntPtr L)
	{
		// Takes only the receiver; RealInit is exposed separately from Init, so scripts choose
		// which one to call.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.RealInit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerRun(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// Both flags are read positionally: slot 2 becomes the first bool parameter and slot 3 the
		// second.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.PlayerRun(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteMoveData(IntPtr L)
	{
		// Takes only the receiver; calls DeleteMoveData with no arguments and returns nothing to
		// Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.DeleteMoveData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisposePopList(IntPtr L)
	{
		// Takes only the receiver; calls DisposePopList with no arguments and returns nothing to
		// Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.DisposePopList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPositionByDancer(IntPtr L)
	{
		// Six slots: receiver, a Vector3 in slot 2, three floats in slots 3 to 5 and an int in
		// slot 6, in the same order as the C# parameters.
		LuaScriptMgr.CheckArgsCount(L, 6);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// GetVector3 reads a Lua-side vector value from slot 2 and converts it into a
		// UnityEngine.Vector3 struct.
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		obj.SetPositionByDancer(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DispatchInvitaEvent(IntPtr L)
	{
		// Takes only the receiver; calls DispatchInvitaEvent with no arguments and returns nothing
		// to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.DispatchInvitaEvent();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPositionByDancerFriend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The int in slot 2, truncated from a Lua number, is the only parameter passed to
		// SetPositionByDancerFriend.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetPositionByDancerFriend(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayCritEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The number in slot 2 is truncated to int and passed to PlayCritEffect.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.PlayCritEffect(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndDancer(IntPtr L)
	{
		// Takes only the receiver; calls EndDancer with no arguments and returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.EndDancer();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int playDancerAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The single boolean in slot 2 is forwarded to playDancerAction.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.playDancerAction(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowDancerEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// Slot 2 must hold a wrapped MainCityPlayerData, for example an element obtained from
		// GetNowAllOtherPlayers or GetFeastPlayerInfo.
		MainCityPlayerData arg0 = (MainCityPlayerData)LuaScriptMgr.GetNetObject(L, 2, typeof(MainCityPlayerData));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.ShowDancerEffect(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowDancerCritEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// Takes the same MainCityPlayerData argument as ShowDancerEffect, without the boolean.
		MainCityPlayerData arg0 = (MainCityPlayerData)LuaScriptMgr.GetNetObject(L, 2, typeof(MainCityPlayerData));
		obj.ShowDancerCritEffect(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFeastPlayerInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The int lookup key is truncated from the Lua number, and the matching MainCityPlayerData
		// is pushed back as an object reference through PushObject.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		MainCityPlayerData o = obj.GetFeastPlayerInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartFeastPosition(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The feast type arrives as an eFastType enum object through GetNetObject, so scripts must
		// pass that enum value and not its number.
		Assets.Scripts.Manager.databranch.eFastType arg0 = (Assets.Scripts.Manager.databranch.eFastType)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.eFastType));
		obj.StartFeastPosition(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFeastPlayerPosition(IntPtr L)
	{
		// Four slots: receiver, an int, then two Vector3 values in slots 3 and 4, forwarded in
		// that order.
		LuaScriptMgr.CheckArgsCount(L, 4);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
		UnityEngine.Vector3 arg2 = LuaScriptMgr.GetVector3(L, 4);
		// The MainCityPlayerData returned by SetFeastPlayerPosition is pushed back as a single
		// object reference.
		MainCityPlayerData o = obj.SetFeastPlayerPosition(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndFeast(IntPtr L)
	{
		// Takes only the receiver; calls EndFeast with no arguments and returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.EndFeast();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		// Takes only the receiver; Clear and Dispose are separate entries, and Dispose
		// additionally takes a flag.
		LuaScriptMgr.CheckArgsCount(L, 1);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainCityManager obj = (MainCityManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MainCityManager");
		// The boolean in slot 2 is passed unchanged to Dispose.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Dispose(arg0);
		return 0;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are cast with 'as', so any value that is not a
	/// UnityEngine.Object becomes null, and the comparison uses Unity's overloaded ==, under which
	/// a destroyed object also compares equal to null. For example, comparing two plain Lua tables
	/// yields true because both sides become null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
