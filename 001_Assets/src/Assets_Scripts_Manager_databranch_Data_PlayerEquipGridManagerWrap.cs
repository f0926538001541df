/*
 * Exposes the managed Data_PlayerEquipGridManager type to Lua scripts through LuaInterface, so Lua
 * code can create instances, call their methods and read a few of their members. Register builds
 * one table that maps Lua method names to static callbacks and another that maps member names to
 * read-only getters, then passes both to LuaScriptMgr.RegisterLib under the type's full name. Each
 * callback follows the same stack protocol: index 1 holds the instance (self), later indices hold
 * the arguments, and the managed call's result is pushed back. The int each callback returns tells
 * Lua how many results it pushed: 0 for void methods and 1 for everything else. Register must run
 * on a Lua state before any script touches the type.
 */
using System;
using LuaInterface;
using Assets.Scripts.Manager.databranch;
public class Assets_Scripts_Manager_databranch_Data_PlayerEquipGridManagerWrap
{
	/// <summary>
	/// Cached Type object that GetClassType hands to Lua, so scripts can get the CLR type without a
	/// reflection lookup on every call.
	/// </summary>
	private static Type classType = typeof(Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager);

	/// <summary>
	/// Binds every wrapper below to the Lua state L; a script that uses the type before this call
	/// finds nothing registered under the name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with the static callback that serves it;
		// "New" is routed to the constructor wrapper instead of a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("GetAllEquipGridLevel", GetAllEquipGridLevel),
			new LuaMethod("GetEquipGridGadAllOpenNum", GetEquipGridGadAllOpenNum),
			new LuaMethod("GetEquipGridValueAllOpen", GetEquipGridValueAllOpen),
			new LuaMethod("GetAllBadgeLevel", GetAllBadgeLevel),
			new LuaMethod("GetAllEquipStoreRatio", GetAllEquipStoreRatio),
			new LuaMethod("GetAllBadgeQualityRatio", GetAllBadgeQualityRatio),
			new LuaMethod("GetAllBadgeGrade", GetAllBadgeGrade),
			new LuaMethod("GetAllEquipGrateRatio", GetAllEquipGrateRatio),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Destroy", Destroy),
			new LuaMethod("Update", Update),
			new LuaMethod("InitData", InitData),
			new LuaMethod("GetTeamInfo", GetTeamInfo),
			new LuaMethod("ShowWeaponIdDefault", ShowWeaponIdDefault),
			new LuaMethod("ShowWeaponId", ShowWeaponId),
			new LuaMethod("GetJobIcon", GetJobIcon),
			new LuaMethod("GetEquipByEquipType", GetEquipByEquipType),
			new LuaMethod("GetEquipUIDByEquipType", GetEquipUIDByEquipType),
			new LuaMethod("UpdateEquipGrid", UpdateEquipGrid),
			new LuaMethod("UpdateGridEquipInfo", UpdateGridEquipInfo),
			new LuaMethod("GetEquipGridByIndex", GetEquipGridByIndex),
			new LuaMethod("GetGridComposeInfoByIndex", GetGridComposeInfoByIndex),
			new LuaMethod("EquipToLevel", EquipToLevel),
			new LuaMethod("EquipToLevelCount", EquipToLevelCount),
			new LuaMethod("New", _CreateAssets_Scripts_Manager_databranch_Data_PlayerEquipGridManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field is given a getter and a null setter, so Lua scripts can read these members
		// through this binding but are given no way to write them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("needUpdate", get_needUpdate, null),
			new LuaField("Job", get_Job, null),
			new LuaField("CurrentModelID", get_CurrentModelID, null),
			new LuaField("CurrentMainWeaponModelID", get_CurrentMainWeaponModelID, null),
			new LuaField("CurrentDeputyWeaponModelID", get_CurrentDeputyWeaponModelID, null),
			new LuaField("CurrentRoleAttr", get_CurrentRoleAttr, null),
		};

		// The dotted string is the path under which Lua scripts find the type, and typeof(object)
		// is passed as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager", typeof(Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which AOT-compiled Mono builds
	/// need in order to call it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAssets_Scripts_Manager_databranch_Data_PlayerEquipGridManager(IntPtr L)
	{
		// lua_gettop gives the number of values Lua passed; only the parameterless constructor is
		// exposed, so New() is the one accepted form.
		int count = LuaDLL.lua_gettop(L);

		// Example: New() leaves 0 values on the stack, so a fresh instance is pushed and 1 result
		// is returned; New(5) leaves 1 value and falls through to the error branch.
		if (count == 0)
		{
			Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = new Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying the method name; the following return 0
			// reports that no result was pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type from classType as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needUpdate(IntPtr L)
	{
		// Reads the value at index 1, the instance the member was looked up on; a null result
		// leads into the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)o;

		if (obj == null)
		{
			// The stack type separates two failures: a Lua table at index 1 means the lookup
			// reached this getter from a plain table, while anything else is reported as indexing
			// a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needUpdate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needUpdate on a nil value");
			}
		}

		// Reads the member from the instance and pushes it as the getter's single result.
		LuaScriptMgr.Push(L, obj.needUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Job(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Job");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Job on a nil value");
			}
		}

		// Same pattern as get_needUpdate: look up the instance at index 1, report a missing one,
		// then push the Job member.
		LuaScriptMgr.Push(L, obj.Job);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentModelID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentModelID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentModelID on a nil value");
			}
		}

		// Pushes CurrentModelID; the four getters before and after this one differ only in the
		// member they read and the name in their error text.
		LuaScriptMgr.Push(L, obj.CurrentModelID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentMainWeaponModelID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentMainWeaponModelID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentMainWeaponModelID on a nil value");
			}
		}

		// Pushes CurrentMainWeaponModelID through the same Push path as the other scalar getters.
		LuaScriptMgr.Push(L, obj.CurrentMainWeaponModelID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentDeputyWeaponModelID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentDeputyWeaponModelID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentDeputyWeaponModelID on a nil value");
			}
		}

		// Pushes CurrentDeputyWeaponModelID after the shared null and table checks.
		LuaScriptMgr.Push(L, obj.CurrentDeputyWeaponModelID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentRoleAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentRoleAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurrentRoleAttr on a nil value");
			}
		}

		// This getter uses PushObject instead of Push, the same call the method wrappers below use
		// for class-typed results such as PartnerTeamInfo.
		LuaScriptMgr.PushObject(L, obj.CurrentRoleAttr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly one stack value is allowed, the instance itself, which Lua supplies when the
		// method is called with colon syntax such as mgr:Init().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches the instance at index 1; the type name string is used when it
		// reports a missing or mismatched self.
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Init returns nothing, so the callback pushes nothing and returns 0.
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllEquipGridLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// The int result is pushed back to Lua as a number; the GetAll... wrappers from here to
		// GetAllEquipGrateRatio share this same shape.
		int o = obj.GetAllEquipGridLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipGridGadAllOpenNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		int o = obj.GetEquipGridGadAllOpenNum();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipGridValueAllOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Same single-argument shape: self only, one int result.
		int o = obj.GetEquipGridValueAllOpen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllBadgeLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		int o = obj.GetAllBadgeLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllEquipStoreRatio(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Returns the int from GetAllEquipStoreRatio as one Lua number.
		int o = obj.GetAllEquipStoreRatio();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllBadgeQualityRatio(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		int o = obj.GetAllBadgeQualityRatio();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllBadgeGrade(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Returns the int from GetAllBadgeGrade as one Lua number.
		int o = obj.GetAllBadgeGrade();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllEquipGrateRatio(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		int o = obj.GetAllEquipGrateRatio();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Clear, Destroy and Update take only self and return nothing, so each of these callbacks
		// returns 0.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		obj.Destroy();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Forwards to the instance's Update method with no arguments; nothing is pushed back.
		obj.Update();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitData(IntPtr L)
	{
		// Two stack values are required: self and the payload argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// GetArrayNumber<byte> turns the Lua argument at index 2 into a managed byte array before
		// it is handed to InitData.
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
		obj.InitData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTeamInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// The Lua number is cast to int, which truncates toward zero, so passing 2.7 selects 2 and
		// passing -1.5 selects -1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PartnerTeamInfo o = obj.GetTeamInfo(arg0);
		// The returned PartnerTeamInfo goes back as a managed object reference through PushObject.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowWeaponIdDefault(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// ShowWeaponIdDefault and ShowWeaponId both take only self and each push one int.
		int o = obj.ShowWeaponIdDefault();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowWeaponId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		int o = obj.ShowWeaponId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetJobIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Pushes the string returned by GetJobIcon as the single result.
		string o = obj.GetJobIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipByEquipType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Argument 2 is truncated to int the same way as in GetTeamInfo before it is passed as the
		// equipment type.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The BagEquipInfo result is pushed as an object via PushObject, like the other
		// class-typed results.
		Assets.Scripts.Manager.databranch.BagEquipInfo o = obj.GetEquipByEquipType(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipUIDByEquipType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Same argument handling as GetEquipByEquipType, but the result is an int and goes through
		// Push.
		int o = obj.GetEquipUIDByEquipType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateEquipGrid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// GetNetObject reads index 2 and expects an EquipGridInfo object, so Lua must pass an
		// instance already created on the managed side, not a plain Lua table.
		EquipGridInfo arg0 = (EquipGridInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipGridInfo));
		obj.UpdateEquipGrid(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateGridEquipInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Same pattern with an EquipInfo argument; both update wrappers push nothing and return 0.
		EquipInfo arg0 = (EquipInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipInfo));
		obj.UpdateGridEquipInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipGridByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// The index argument is truncated to int and passed straight through; this wrapper does no
		// range check.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipGridInfo o = obj.GetEquipGridByIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGridComposeInfoByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Returns the EquipGridComposeInfo for the given index as a pushed object.
		Assets.Scripts.Manager.databranch.EquipGridComposeInfo o = obj.GetGridComposeInfoByIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipToLevel(IntPtr L)
	{
		// Three stack values are required: self and two numbers, each truncated to int in the
		// order they were passed.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// The bool result reaches Lua as a boolean.
		bool o = obj.EquipToLevel(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipToLevelCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager obj = (Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_PlayerEquipGridManager");
		// Takes self and one number, truncated to int, and pushes the int count as the single
		// result.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.EquipToLevelCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
