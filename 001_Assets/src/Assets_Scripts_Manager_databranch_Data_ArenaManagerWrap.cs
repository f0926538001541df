/*
 * Exposes Data_ArenaManager to Lua scripts through LuaInterface. Register builds two tables and
 * hands them to LuaScriptMgr.RegisterLib under the class's dotted name. The first maps Lua method
 * names to static callbacks, and the second maps property names to getter and setter callbacks.
 * Each callback reads its arguments from the Lua stack behind L, converts them to .NET values,
 * calls the matching member of Data_ArenaManager, pushes any result and returns the number of
 * values pushed. Register has to run before Lua code can call New or reach any of these members.
 */
using System;
using LuaInterface;

public class Assets_Scripts_Manager_databranch_Data_ArenaManagerWrap
{
	/// <summary>
	/// Entry point that makes the class visible to Lua. The callbacks below only become reachable
	/// from scripts after this has run once for the given state L.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code uses with the static callback that serves it. "New"
		// is routed to the constructor wrapper and "GetClassType" to the cached Type, and neither
		// exists on the managed class itself. Renaming the string changes the Lua-side name only,
		// not the C# member that gets called.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("DualListArray", DualListArray),
			new LuaMethod("Init", Init),
			new LuaMethod("SendJJCBaseInfoReq", SendJJCBaseInfoReq),
			new LuaMethod("GetArenaEnemyArray", GetArenaEnemyArray),
			new LuaMethod("GetRoleInfoArray", GetRoleInfoArray),
			new LuaMethod("OnCheckPVPFinish", OnCheckPVPFinish),
			new LuaMethod("GetJJCWeeklyRewardConfigByPercent", GetJJCWeeklyRewardConfigByPercent),
			new LuaMethod("SetAIStart", SetAIStart),
			new LuaMethod("AddTicket", AddTicket),
			new LuaMethod("GetSurplusDays", GetSurplusDays),
			new LuaMethod("LeavePvp", LeavePvp),
			new LuaMethod("LeavePvpRunTime", LeavePvpRunTime),
			new LuaMethod("GiveUpPvpRunTime", GiveUpPvpRunTime),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Destroy", Destroy),
			new LuaMethod("Update", Update),
			new LuaMethod("New", _CreateAssets_Scripts_Manager_databranch_Data_ArenaManager),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Property table. Each entry gives a name, a getter and a setter. needUpdate is given null
		// instead of a setter, so only reading it is wired up from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ArenaInfo", get_ArenaInfo, set_ArenaInfo),
			new LuaField("ArenaCoin", get_ArenaCoin, set_ArenaCoin),
			new LuaField("ArenaPlayerFightInfo", get_ArenaPlayerFightInfo, set_ArenaPlayerFightInfo),
			new LuaField("WinType", get_WinType, set_WinType),
			new LuaField("ArenaTeamId", get_ArenaTeamId, set_ArenaTeamId),
			new LuaField("ChangePoint", get_ChangePoint, set_ChangePoint),
			new LuaField("JJCPointCache", get_JJCPointCache, set_JJCPointCache),
			new LuaField("JJCClassCache", get_JJCClassCache, set_JJCClassCache),
			new LuaField("DualList", get_DualList, set_DualList),
			new LuaField("needUpdate", get_needUpdate, null),
		};
		// Registration uses the full dotted type name, so scripts address the class by that path.
		// typeof(object) is passed as the base type, so no other wrapped class is named as a
		// parent here.
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Manager.databranch.Data_ArenaManager", typeof(Assets.Scripts.Manager.databranch.Data_ArenaManager), regs, fields, typeof(object));
	}
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call instead of resolving
	/// it each time.
	/// </summary>
	static Type classType = typeof(Assets.Scripts.Manager.databranch.Data_ArenaManager);

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method as a C function pointer on
	/// ahead-of-time compiled platforms. Every callback in the class carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAssets_Scripts_Manager_databranch_Data_ArenaManager(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which on entry is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-free constructor is exposed. For example, New() yields count 0 and
		// builds an object, while New(5) yields count 1 and falls through to the error branch.
		if (count == 0)
		{
			Assets.Scripts.Manager.databranch.Data_ArenaManager obj = new Assets.Scripts.Manager.databranch.Data_ArenaManager();
			// PushObject hands the new instance to Lua as a reference to the managed object, and
			// the return value of 1 tells Lua that one result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// In standard Lua, luaL_error raises a Lua error and does not come back. The return
			// statement only satisfies the int signature.
			return LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.Data_ArenaManager.New");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaInfo(IntPtr L)
	{
		// Slot 1 holds the receiver of the property access. The cast to Data_ArenaManager throws
		// InvalidCastException if slot 1 holds some other managed type, so only a null result
		// reaches the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			// The Lua type of slot 1 decides the message. A table means the member was looked up
			// on something that is not a live instance, such as the class table, so "unknown
			// member name" is reported. Anything else, nil for example, gives the "attempt to
			// index … on a nil value" message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ArenaInfo");
			else
				return LuaDLL.luaL_error(L, "attempt to index ArenaInfo on a nil value");
		}

		// PushObject is used for this object-typed property. Integer and boolean properties below
		// use Push instead, which passes the value itself rather than a reference.
		LuaScriptMgr.PushObject(L, obj.ArenaInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ArenaCoin");
			else
				return LuaDLL.luaL_error(L, "attempt to index ArenaCoin on a nil value");
		}

		// ArenaCoin goes back through Push. Its setter stores an int, so Lua receives a number.
		LuaScriptMgr.Push(L, obj.ArenaCoin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaPlayerFightInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ArenaPlayerFightInfo");
			else
				return LuaDLL.luaL_error(L, "attempt to index ArenaPlayerFightInfo on a nil value");
		}

		// Same null handling as ArenaInfo. The fight-info object is pushed by reference, so Lua
		// code that edits its fields affects the object the manager holds.
		LuaScriptMgr.PushObject(L, obj.ArenaPlayerFightInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WinType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name WinType");
			else
				return LuaDLL.luaL_error(L, "attempt to index WinType on a nil value");
		}

		// WinType is stored as an int, so Lua sees a plain number with no symbolic name attached.
		LuaScriptMgr.Push(L, obj.WinType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaTeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ArenaTeamId");
			else
				return LuaDLL.luaL_error(L, "attempt to index ArenaTeamId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ArenaTeamId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ChangePoint");
			else
				return LuaDLL.luaL_error(L, "attempt to index ChangePoint on a nil value");
		}

		// ChangePoint is returned as it currently stands on the instance. Nothing here recomputes
		// it.
		LuaScriptMgr.Push(L, obj.ChangePoint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JJCPointCache(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name JJCPointCache");
			else
				return LuaDLL.luaL_error(L, "attempt to index JJCPointCache on a nil value");
		}

		LuaScriptMgr.Push(L, obj.JJCPointCache);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JJCClassCache(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name JJCClassCache");
			else
				return LuaDLL.luaL_error(L, "attempt to index JJCClassCache on a nil value");
		}

		// JJCClassCache is read straight from the instance, with the same receiver checks as the
		// other getters.
		LuaScriptMgr.Push(L, obj.JJCClassCache);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DualList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name DualList");
			else
				return LuaDLL.luaL_error(L, "attempt to index DualList on a nil value");
		}

		// The list itself is pushed by reference rather than as a Lua array. For a plain array
		// copy, DualListArray is the method to use.
		LuaScriptMgr.PushObject(L, obj.DualList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needUpdate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name needUpdate");
			else
				return LuaDLL.luaL_error(L, "attempt to index needUpdate on a nil value");
		}

		// Read-only from Lua, because Register supplies no setter for needUpdate.
		LuaScriptMgr.Push(L, obj.needUpdate);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ArenaInfo");
			else
				return LuaDLL.luaL_error(L, "attempt to index ArenaInfo on a nil value");
		}

		// Setters read the new value from slot 3, after the receiver in slot 1 and the member
		// name, which is the layout of a Lua assignment obj.Name = value. GetNetObject is asked
		// for an ArenaPlayerInfo before the cast, so a value of another type does not silently
		// become null.
		obj.ArenaInfo = (Assets.Scripts.Manager.databranch.ArenaPlayerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(Assets.Scripts.Manager.databranch.ArenaPlayerInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ArenaCoin");
			else
				return LuaDLL.luaL_error(L, "attempt to index ArenaCoin on a nil value");
		}

		// The (int) cast truncates toward zero, so assigning 2.9 from Lua stores 2 and assigning
		// -1.5 stores -1.
		obj.ArenaCoin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaPlayerFightInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ArenaPlayerFightInfo");
			else
				return LuaDLL.luaL_error(L, "attempt to index ArenaPlayerFightInfo on a nil value");
		}

		// The value must be a JJCPlayerFightInfo. The setter stores a reference to it rather than
		// copying its fields.
		obj.ArenaPlayerFightInfo = (JJCPlayerFightInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(JJCPlayerFightInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WinType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name WinType");
			else
				return LuaDLL.luaL_error(L, "attempt to index WinType on a nil value");
		}

		// The same truncation as ArenaCoin applies, so a fractional WinType loses its fraction.
		obj.WinType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaTeamId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ArenaTeamId");
			else
				return LuaDLL.luaL_error(L, "attempt to index ArenaTeamId on a nil value");
		}

		// ArenaTeamId also goes through the int cast, so for example 7.0 from Lua becomes 7.
		obj.ArenaTeamId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChangePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name ChangePoint");
			else
				return LuaDLL.luaL_error(L, "attempt to index ChangePoint on a nil value");
		}

		obj.ChangePoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JJCPointCache(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name JJCPointCache");
			else
				return LuaDLL.luaL_error(L, "attempt to index JJCPointCache on a nil value");
		}

		// Assigning here replaces the cached point value directly. No other field is touched.
		obj.JJCPointCache = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JJCClassCache(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name JJCClassCache");
			else
				return LuaDLL.luaL_error(L, "attempt to index JJCClassCache on a nil value");
		}

		obj.JJCClassCache = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DualList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)o;

		if(obj==null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name DualList");
			else
				return LuaDLL.luaL_error(L, "attempt to index DualList on a nil value");
		}

		// Only a managed List<JJCPlayerInfo> is accepted. A plain Lua table is a different type
		// from the List requested here.
		obj.DualList = (System.Collections.Generic.List<JJCPlayerInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<JJCPlayerInfo>));
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DualListArray(IntPtr L)
	{
		// Instance methods count the receiver as an argument, so obj:DualListArray() arrives as
		// one stack value. Extra arguments do not match the expected count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches slot 1 as the receiver and is given the class name string.
		// Calling with a dot instead of a colon leaves slot 1 without the instance.
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		JJCPlayerInfo[] o = obj.DualListArray();
		// PushArray converts the JJCPlayerInfo[] returned by the manager into a Lua-side array
		// value, and the callback reports one result.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// Init takes no parameters beyond the receiver and returns nothing, so the callback pushes
		// nothing and returns 0.
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendJJCBaseInfoReq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// Fire-and-forget from Lua's point of view: no value comes back, so any reply has to be
		// observed through other members.
		obj.SendJJCBaseInfoReq();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetArenaEnemyArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		Assets.Scripts.Manager.databranch.ArenaEnemyInfo[] o = obj.GetArenaEnemyArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRoleInfoArray(IntPtr L)
	{
		// Two stack values: the receiver and one number. The number is cast to int before the
		// call, so 3.7 is passed as 3.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		JJCRoleInfo[] o = obj.GetRoleInfoArray(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCheckPVPFinish(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// The second argument must already be a managed CoreEvent<Unit> object. GetNetObject is
		// asked for exactly that type.
		CoreEvent<Unit> arg0 = (CoreEvent<Unit>)LuaScriptMgr.GetNetObject(L, 2, typeof(CoreEvent<Unit>));
		obj.OnCheckPVPFinish(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetJJCWeeklyRewardConfigByPercent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// The percent argument is truncated to int before the lookup, so 12.5 is looked up as 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		JJCWeeklyRewardConfig o = obj.GetJJCWeeklyRewardConfigByPercent(arg0);
		// PushObject is used for the returned config object, so Lua gets a reference to it.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAIStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// GetBoolean reads slot 2 as the flag passed to SetAIStart.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetAIStart(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTicket(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// The Lua number is cast to uint before it reaches AddTicket, which takes an unsigned
		// value.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.AddTicket(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSurplusDays(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// GetSurplusDays returns an int, which goes back to Lua as a plain number through Push.
		int o = obj.GetSurplusDays();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LeavePvp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// LeavePvp is static, so slot 1 holds the flag itself and not an instance. Call it with a
		// dot, for example Data_ArenaManager.LeavePvp(true).
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager.LeavePvp(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LeavePvpRunTime(IntPtr L)
	{
		// Static and parameterless, so exactly zero stack values are expected. Colon-style calls
		// add one.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Assets.Scripts.Manager.databranch.Data_ArenaManager.LeavePvpRunTime();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GiveUpPvpRunTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Same calling rule as LeavePvpRunTime: a dot call with no arguments, and no instance is
		// involved.
		Assets.Scripts.Manager.databranch.Data_ArenaManager.GiveUpPvpRunTime();
		return 0;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// Clear runs on the receiver only. The Lua-side reference to the object stays usable after
		// the call.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// Destroy is called on the managed instance. This callback does not remove the Lua
		// reference to it.
		obj.Destroy();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_ArenaManager obj = (Assets.Scripts.Manager.databranch.Data_ArenaManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_ArenaManager");
		// Update is exposed as an ordinary instance method. Whatever calls it repeatedly from Lua
		// decides how often it runs.
		obj.Update();
		return 0;
	}
}
