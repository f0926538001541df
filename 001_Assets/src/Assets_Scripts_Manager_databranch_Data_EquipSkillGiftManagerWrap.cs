/*
 * Exposes the C# class Data_EquipSkillGiftManager to Lua scripts through the LuaInterface bridge.
 * Register is called with a Lua state and hands LuaScriptMgr two tables: method entries that point
 * at the static callbacks below, and field entries that pair a getter with a setter or with null.
 * Each callback receives only the raw state pointer and reads its arguments from the Lua stack by
 * position, with the manager instance at position 1. It forwards them to the matching instance
 * member and returns how many values it pushed back. The only state kept here is the cached Type
 * used by GetClassType.
 */
using System;
using LuaInterface;

/// <summary>
/// Register and every callback are static, so an instance of this wrapper carries no data and is
/// not needed to use the bridge.
/// </summary>
public class Assets_Scripts_Manager_databranch_Data_EquipSkillGiftManagerWrap
{
	public Assets_Scripts_Manager_databranch_Data_EquipSkillGiftManagerWrap()
	{
	}

	/// <summary>
	/// Read by GetClassType, which pushes this Type to Lua; it names the wrapped manager class, not
	/// this wrapper.
	/// </summary>
	private static System.Type classType = typeof(Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager);

	/// <summary>
	/// Must run against a given Lua state before scripts use the manager, since the callbacks below
	/// can only be reached through the tables built here. L is the native state pointer, passed on
	/// unchanged to RegisterLib.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each string is the name Lua code calls, and the delegate is the static callback that
		// runs. Renaming a C# method does not change its Lua name, and a method missing from this
		// table cannot be called from scripts. "New" maps to the constructor callback and
		// "GetClassType" to the Type getter, so scripts reach both like ordinary members.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("SyncSkillData", SyncSkillData),
			new LuaMethod("InitRoleSkillInfo", InitRoleSkillInfo),
			new LuaMethod("SendSetGiftTreeReq", SendSetGiftTreeReq),
			new LuaMethod("SendResetPassiveSkillReq", SendResetPassiveSkillReq),
			new LuaMethod("SetSkillData", SetSkillData),
			new LuaMethod("SetSkillDataInfo", SetSkillDataInfo),
			new LuaMethod("GetSkillInfoByType", GetSkillInfoByType),
			new LuaMethod("GetSkillSortByType", GetSkillSortByType),
			new LuaMethod("SkillSlotIsOwnKey", SkillSlotIsOwnKey),
			new LuaMethod("HaveEmptyPassiveSlot", HaveEmptyPassiveSlot),
			new LuaMethod("GetSkillOptionalByType", GetSkillOptionalByType),
			new LuaMethod("GetSkillPassiveByTree", GetSkillPassiveByTree),
			new LuaMethod("GetUsedPointByType", GetUsedPointByType),
			new LuaMethod("ResetPassiveSkill", ResetPassiveSkill),
			new LuaMethod("GetAllUnLockSkillLevel", GetAllUnLockSkillLevel),
			new LuaMethod("GetActiveSkillsOnUse", GetActiveSkillsOnUse),
			new LuaMethod("GetPassiveSkillsOnUse", GetPassiveSkillsOnUse),
			new LuaMethod("UpgradeAllSkill", UpgradeAllSkill),
			new LuaMethod("SendEquipGiftUpReq", SendEquipGiftUpReq),
			new LuaMethod("LogColor", LogColor),
			new LuaMethod("Tip", Tip),
			new LuaMethod("GetSkillSimpleInfoInCludeAll", GetSkillSimpleInfoInCludeAll),
			new LuaMethod("GetPassiveSkillBuffIds", GetPassiveSkillBuffIds),
			new LuaMethod("GetSkillFuncRedPoint", GetSkillFuncRedPoint),
			new LuaMethod("GetRedPointInfo_Type", GetRedPointInfo_Type),
			new LuaMethod("GetRedPointInfo", GetRedPointInfo),
			new LuaMethod("GetRedPointData", GetRedPointData),
			new LuaMethod("GetGiftTreeConfig", GetGiftTreeConfig),
			new LuaMethod("GetSkillDataBySubid", GetSkillDataBySubid),
			new LuaMethod("IsSkillMaxLevel", IsSkillMaxLevel),
			new LuaMethod("CheckIsUnLock", CheckIsUnLock),
			new LuaMethod("GetSkillGiftInfo", GetSkillGiftInfo),
			new LuaMethod("GetRoleSkillDataByType_luatable", GetRoleSkillDataByType_luatable),
			new LuaMethod("InitSkillGiftData", InitSkillGiftData),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Destroy", Destroy),
			new LuaMethod("Update", Update),
			new LuaMethod("New", _CreateAssets_Scripts_Manager_databranch_Data_EquipSkillGiftManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Fields appear to Lua as plain members: reading one runs its getter and assigning one
		// runs its setter. dic_skillGiftInfo and needUpdate register null as the setter, so a Lua
		// assignment to them has no callback to reach.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ress", get_ress, set_ress),
			new LuaField("sendStructs", get_sendStructs, set_sendStructs),
			new LuaField("cantUpTip", get_cantUpTip, set_cantUpTip),
			new LuaField("HaveNewPassiveSlot", get_HaveNewPassiveSlot, set_HaveNewPassiveSlot),
			new LuaField("dic_skillGiftInfo", get_dic_skillGiftInfo, null),
			new LuaField("needUpdate", get_needUpdate, null),
		};

		// The dotted name is the global path scripts use to reach the class. The same string is
		// passed to GetNetObjectSelf in every method callback below, so a rename has to change
		// both places.
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager", typeof(Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a native callback so it can be handed to Lua on
	/// ahead-of-time compiled platforms. Every callback here carries it and has the LuaCSFunction
	/// shape: it takes the state and returns the count of pushed results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAssets_Scripts_Manager_databranch_Data_EquipSkillGiftManager(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which for a call to New is the
		// number of arguments passed.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-free form is supported. New() builds the manager with its
		// parameterless constructor and pushes it as a single userdata result.
		if (count == 0)
		{
			Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = new Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other argument count raises a Lua error with this message. For example, New(5)
			// has a count of 1 and lands here.
			LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager.New");
		}

		// luaL_error does not return normally, so this return only gives the method a value on
		// every path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type of the manager class and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ress(IntPtr L)
	{
		// Getters receive the indexed value at position 1. The cast below yields null when that
		// value maps to no object, while a value of some other C# type would make the cast throw.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		// With no instance, the message depends on what was indexed. A Lua table is reported as an
		// unknown member name, and anything else, such as nil, is reported as indexing a nil
		// value. luaL_error raises in both cases, so target.ress below is not reached with a null
		// target.
		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ress on a nil value");
			}
		}

		// PushObject is used because the list is a reference type. The string and bool getters
		// further down use Push instead.
		LuaScriptMgr.PushObject(L, target.ress);
		return 1;
	}

	/// <summary>
	/// The same null guard and messages as get_ress, for the queue field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sendStructs(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendStructs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendStructs on a nil value");
			}
		}

		// The queue goes back as one userdata result through PushObject.
		LuaScriptMgr.PushObject(L, target.sendStructs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cantUpTip(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cantUpTip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cantUpTip on a nil value");
			}
		}

		// Push is the overload used for plain values such as this string. The two bool getters
		// below use it the same way.
		LuaScriptMgr.Push(L, target.cantUpTip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HaveNewPassiveSlot(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HaveNewPassiveSlot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HaveNewPassiveSlot on a nil value");
			}
		}

		// The flag is returned as one result. Lua can also assign it, because a setter is
		// registered for this field.
		LuaScriptMgr.Push(L, target.HaveNewPassiveSlot);
		return 1;
	}

	/// <summary>
	/// Readable from Lua, although no setter is registered for this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic_skillGiftInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dic_skillGiftInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dic_skillGiftInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, target.dic_skillGiftInfo);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua, like dic_skillGiftInfo. Its value can only change from the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needUpdate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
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

		LuaScriptMgr.Push(L, target.needUpdate);
		return 1;
	}

	/// <summary>
	/// Setters follow the Lua assignment layout: position 1 is the object, position 2 the member
	/// name and position 3 the new value. That is why each setter reads its value from position 3
	/// and ignores position 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ress(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ress on a nil value");
			}
		}

		// The value at position 3 must convert to a List of EquipGiftUpRes. The result replaces
		// the field's list reference, and the setter returns 0 results.
		target.ress = (System.Collections.Generic.List<EquipGiftUpRes>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<EquipGiftUpRes>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sendStructs(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sendStructs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sendStructs on a nil value");
			}
		}

		// Replaces the whole queue reference rather than its contents, using the same position-3
		// rule.
		target.sendStructs = (System.Collections.Generic.Queue<Assets.Scripts.Manager.databranch.SendStruct_RoleSkill>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Queue<Assets.Scripts.Manager.databranch.SendStruct_RoleSkill>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cantUpTip(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cantUpTip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cantUpTip on a nil value");
			}
		}

		// GetString reads the new text from position 3. The method callbacks read their string
		// arguments with GetLuaString instead.
		target.cantUpTip = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HaveNewPassiveSlot(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager target = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)obj;

		if (target == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HaveNewPassiveSlot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HaveNewPassiveSlot on a nil value");
			}
		}

		// GetBoolean converts the Lua value at position 3 into the flag.
		target.HaveNewPassiveSlot = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Method callbacks share one pattern: check the argument count, take the manager from position
	/// 1 as self, convert the remaining values in order and call the method. They return 0 results
	/// for void methods and 1 otherwise.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// The count includes self, so a method with n parameters is checked against n + 1. Init
		// takes no parameters and checks 1, which means scripts must use colon syntax or pass the
		// manager explicitly.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Retrieves the instance at position 1, identified by the same class name that was given
		// to RegisterLib.
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SyncSkillData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// The single argument at position 2 must convert to a List of PlayerGiftInfo before it is
		// handed to SyncSkillData.
		System.Collections.Generic.List<PlayerGiftInfo> arg0 = (System.Collections.Generic.List<PlayerGiftInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<PlayerGiftInfo>));
		obj.SyncSkillData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitRoleSkillInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		obj.InitRoleSkillInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendSetGiftTreeReq(IntPtr L)
	{
		// The five counted values are self plus four unsigned numbers.
		LuaScriptMgr.CheckArgsCount(L, 5);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Lua numbers arrive as double, and the cast drops the fraction, so 12.9 becomes 12. Each
		// of the four values goes through the same conversion in order.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		uint arg2 = (uint)LuaScriptMgr.GetNumber(L, 4);
		uint arg3 = (uint)LuaScriptMgr.GetNumber(L, 5);
		obj.SendSetGiftTreeReq(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendResetPassiveSkillReq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// One unsigned number follows self. The method returns nothing, so the callback pushes 0
		// results.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.SendResetPassiveSkillReq(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSkillData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Signed ints convert the same way, truncating toward zero: 7.5 becomes 7 and -2.5 becomes
		// -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.SetSkillData(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSkillDataInfo(IntPtr L)
	{
		// Five values: self, three ints and a boolean.
		LuaScriptMgr.CheckArgsCount(L, 5);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		// The fourth argument is read from position 5 with GetBoolean rather than as a number.
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.SetSkillDataInfo(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillInfoByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The returned list of SkillGift goes back as one userdata result.
		System.Collections.Generic.List<Assets.Scripts.Manager.databranch.SkillGift> o = obj.GetSkillInfoByType(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillSortByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Returns a Dictionary keyed by uint. SkillSlotIsOwnKey accepts that same dictionary type
		// as its first argument, so a script can pass this result straight back in.
		System.Collections.Generic.Dictionary<uint, Assets.Scripts.Manager.databranch.SkillGift> o = obj.GetSkillSortByType(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SkillSlotIsOwnKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Position 2 holds the Dictionary of uint to SkillGift, and position 3 holds the uint key
		// to test.
		System.Collections.Generic.Dictionary<uint, Assets.Scripts.Manager.databranch.SkillGift> arg0 = (System.Collections.Generic.Dictionary<uint, Assets.Scripts.Manager.databranch.SkillGift>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.Dictionary<uint, Assets.Scripts.Manager.databranch.SkillGift>));
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.SkillSlotIsOwnKey(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HaveEmptyPassiveSlot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Bool results go back through Push as a Lua boolean and count as one result.
		bool o = obj.HaveEmptyPassiveSlot();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillOptionalByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Two ints, read from positions 2 and 3, select the list that is returned.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<Assets.Scripts.Manager.databranch.SkillGift> o = obj.GetSkillOptionalByType(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillPassiveByTree(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<Assets.Scripts.Manager.databranch.SkillGift> o = obj.GetSkillPassiveByTree(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUsedPointByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// The int result is pushed as a Lua number.
		int o = obj.GetUsedPointByType(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetPassiveSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Takes only self and returns nothing. Any server request is left to
		// SendResetPassiveSkillReq, which is a separate callback.
		obj.ResetPassiveSkill();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllUnLockSkillLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int o = obj.GetAllUnLockSkillLevel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActiveSkillsOnUse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		System.Collections.Generic.List<Assets.Scripts.Manager.databranch.SkillGift> o = obj.GetActiveSkillsOnUse();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPassiveSkillsOnUse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		System.Collections.Generic.List<Assets.Scripts.Manager.databranch.SkillGift> o = obj.GetPassiveSkillsOnUse();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpgradeAllSkill(IntPtr L)
	{
		// Self, an unsigned number and a boolean. The method's bool answer is the one result.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		bool o = obj.UpgradeAllSkill(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendEquipGiftUpReq(IntPtr L)
	{
		// Self plus three unsigned numbers, converted in order to arg0 through arg2, with
		// fractions dropped.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		uint arg2 = (uint)LuaScriptMgr.GetNumber(L, 4);
		obj.SendEquipGiftUpReq(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LogColor(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// GetLuaString reads position 2 as the text argument. Tip below reads its argument the
		// same way.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.LogColor(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Tip(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.Tip(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillSimpleInfoInCludeAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// The list of SkillSimpleInfo is pushed with PushObject, like the other list results.
		System.Collections.Generic.List<SkillSimpleInfo> o = obj.GetSkillSimpleInfoInCludeAll();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPassiveSkillBuffIds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Even a List of int goes back through PushObject as an object, not through an array push.
		System.Collections.Generic.List<int> o = obj.GetPassiveSkillBuffIds();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillFuncRedPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		bool o = obj.GetSkillFuncRedPoint();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRedPointInfo_Type(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Both red-point lookups take one int after self and return a single bool.
		bool o = obj.GetRedPointInfo_Type(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRedPointInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.GetRedPointInfo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRedPointData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Position 2 must hold a SkillGift object, such as one returned by GetSkillDataBySubid or
		// taken from the lists above.
		Assets.Scripts.Manager.databranch.SkillGift arg0 = (Assets.Scripts.Manager.databranch.SkillGift)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.databranch.SkillGift));
		bool o = obj.GetRedPointData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGiftTreeConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Two ints select the GiftTreeConfig, which returns to Lua through PushObject.
		GiftTreeConfig o = obj.GetGiftTreeConfig(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillDataBySubid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// One int after self selects the SkillGift that is pushed back.
		Assets.Scripts.Manager.databranch.SkillGift o = obj.GetSkillDataBySubid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSkillMaxLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		// Self plus three ints; the bool answer is the only result.
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		bool o = obj.IsSkillMaxLevel(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckIsUnLock(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// One int after self; the unlock check's bool is the single result.
		bool o = obj.CheckIsUnLock(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillGiftInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// This is the only method here that returns an array. PushArray is its matching push,
		// while lists and dictionaries go through PushObject.
		Assets.Scripts.Manager.databranch.SkillGift[] o = obj.GetSkillGiftInfo();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRoleSkillDataByType_luatable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The method already builds a LuaTable, so Push hands that table itself to Lua instead of
		// wrapping a C# collection.
		LuaInterface.LuaTable o = obj.GetRoleSkillDataByType_luatable(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSkillGiftData(IntPtr L)
	{
		// InitSkillGiftData, Clear, Destroy and Update each take only self and return nothing.
		// Each one checks for a count of 1 and returns 0.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		obj.InitSkillGiftData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Destroy is exposed like any other method. After it runs, the same userdata can still be
		// passed back into these callbacks, since nothing here removes it from Lua.
		obj.Destroy();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager obj = (Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.Data_EquipSkillGiftManager");
		// Update is exposed like any other method and this wrapper does not schedule it, so the
		// Lua code that calls it decides how often it runs.
		obj.Update();
		return 0;
	}
}
