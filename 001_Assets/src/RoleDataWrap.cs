/*
 * Exposes the RoleData class to Lua scripts through the LuaScriptMgr binding layer. Register gives
 * the runtime a table of callable methods and a table of fields, each field pairing a getter with
 * a setter or with null. Each callback reads its arguments from the Lua stack of state L, with the
 * RoleData instance in slot 1 for members. It then pushes any results and returns how many it
 * pushed, or raises a Lua error through luaL_error. Register must run on a state before Lua code
 * can call RoleData.New or reach any of these members.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; an instance of this wrapper carries no state that any callback
/// reads.
/// </summary>
public class RoleDataWrap {
	public RoleDataWrap() {}

	/// <summary>
	/// Cached Type that GetClassType pushes, so Lua code can get RoleData's runtime type without a
	/// lookup by name.
	/// </summary>
	private static System.Type classType = typeof(RoleData);

	/// <summary>
	/// Binds the "RoleData" library on state L; the strings in the tables below are the names Lua
	/// scripts use, and "New" is mapped to _CreateRoleData rather than to a method of the same
	/// name.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// Instance methods that Lua calls with the colon form, so the RoleData object arrives in
		// slot 1 ahead of the arguments.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetAttr", GetAttr),
			new LuaMethod("GetEquipIDByIndex", GetEquipIDByIndex),
			new LuaMethod("Copy", Copy),
			new LuaMethod("InitPlayerRoleData", InitPlayerRoleData),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("New", _CreateRoleData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// GetBP, GetHP, GetPartnerInfo and AttackSkillCount are given a null setter, so Lua can
		// read them like fields but has no setter to assign them through.
		LuaField[] fields = new LuaField[] {
			new LuaField("attr_main", get_attr_main, set_attr_main),
			new LuaField("resistance_main", get_resistance_main, set_resistance_main),
			new LuaField("temp_resistance_main", get_temp_resistance_main, set_temp_resistance_main),
			new LuaField("attr_vice", get_attr_vice, set_attr_vice),
			new LuaField("resistance_vice", get_resistance_vice, set_resistance_vice),
			new LuaField("temp_resistance_vice", get_temp_resistance_vice, set_temp_resistance_vice),
			new LuaField("skill_main", get_skill_main, set_skill_main),
			new LuaField("main_skill_ids", get_main_skill_ids, set_main_skill_ids),
			new LuaField("skill_vice", get_skill_vice, set_skill_vice),
			new LuaField("vice_skill_ids", get_vice_skill_ids, set_vice_skill_ids),
			new LuaField("buff_main", get_buff_main, set_buff_main),
			new LuaField("buff_vice", get_buff_vice, set_buff_vice),
			new LuaField("buff_shared", get_buff_shared, set_buff_shared),
			new LuaField("GetBP", get_GetBP, null),
			new LuaField("GetHP", get_GetHP, null),
			new LuaField("GetPartnerInfo", get_GetPartnerInfo, null),
			new LuaField("AttackSkillCount", get_AttackSkillCount, null),
		};

		// Passes typeof(object) as the base type alongside the method and field tables.
		LuaScriptMgr.RegisterLib(L, "RoleData", typeof(RoleData), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs RoleData.New: it picks a RoleData constructor from the argument count and, where two
	/// overloads share a count, from the argument types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoleData(IntPtr L) {
		// New is called without a self object, so the stack height equals the number of arguments
		// passed from Lua.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			// No arguments: the parameterless constructor, pushed as a new Lua object; each branch
			// returns 1 for that single result.
			RoleData obj = new RoleData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(PartnerInfo))) {
			// The PartnerInfo test runs before the FightAttrInfo test, so a single argument that
			// passes this check always takes the PartnerInfo constructor.
			PartnerInfo arg0 = (PartnerInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(PartnerInfo));
			RoleData obj = new RoleData(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(FightAttrInfo))) {
			// Reached only when CheckTypes has not matched the single argument as a PartnerInfo.
			FightAttrInfo arg0 = (FightAttrInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(FightAttrInfo));
			RoleData obj = new RoleData(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(FightAttrInfo), typeof(int))) {
			// The FightAttrInfo plus int form is tried first; a call such as RoleData.New(5, 7)
			// reaches the int-int branch below only when CheckTypes does not accept the number 5
			// as a FightAttrInfo.
			FightAttrInfo arg0 = (FightAttrInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(FightAttrInfo));
			// The (int) cast drops any fraction of the Lua number, so 2.9 becomes 2 and -2.9
			// becomes -2.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			RoleData obj = new RoleData(arg0,arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(int))) {
			// Both numbers are truncated the same way before the two-int constructor runs.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			RoleData obj = new RoleData(arg0,arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 3) {
			// Three arguments are matched by count alone, with no CheckTypes call, so callers must
			// pass them in the order FightAttrInfo, WeaponSimpleInfo array, List of
			// SkillSimpleInfo.
			FightAttrInfo arg0 = (FightAttrInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(FightAttrInfo));
			WeaponSimpleInfo[] arg1 = LuaScriptMgr.GetArrayObject<WeaponSimpleInfo>(L, 2);
			List<SkillSimpleInfo> arg2 = (List<SkillSimpleInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SkillSimpleInfo>));
			RoleData obj = new RoleData(arg0,arg1,arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 4) {
			// Four arguments are likewise matched by count only; all four are read as numbers and
			// truncated to int.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			RoleData obj = new RoleData(arg0,arg1,arg2,arg3);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else {
			// Any other count, and a one- or two-argument call whose types match none of the
			// checks above, ends in a Lua error that names RoleData.New.
			return LuaDLL.luaL_error(L, "invalid arguments to method: RoleData.New");
		}
	}

	/// <summary>
	/// Takes nothing from the stack and pushes the cached classType as its one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getter, run when Lua reads obj.attr_main; slot 1 is the indexed value and the int
	/// array goes to Lua through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attr_main(IntPtr L) {
		// If GetLuaObject gives null, the Lua type of slot 1 chooses the message, and every getter
		// and setter below repeats this same pattern.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushArray(L, ((RoleData)obj).attr_main);
		}
		else {
			// A table in slot 1 is reported as lacking the member; any other value is reported as
			// an index on nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name attr_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index attr_main on a nil value");
			}
		}

		// Exactly one value, the field, was pushed.
		return 1;
	}

	/// <summary>
	/// Same pattern as get_attr_main; the three resistance arrays for main and the three arrays for
	/// vice are all pushed through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resistance_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushArray(L, ((RoleData)obj).resistance_main);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name resistance_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index resistance_main on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_temp_resistance_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushArray(L, ((RoleData)obj).temp_resistance_main);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name temp_resistance_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index temp_resistance_main on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attr_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushArray(L, ((RoleData)obj).attr_vice);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name attr_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index attr_vice on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resistance_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushArray(L, ((RoleData)obj).resistance_vice);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name resistance_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index resistance_vice on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_temp_resistance_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushArray(L, ((RoleData)obj).temp_resistance_vice);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name temp_resistance_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index temp_resistance_vice on a nil value");
			}
		}

		return 1;
	}

	/// <summary>
	/// List members from here down, skill_main through buff_shared, go out through PushObject
	/// instead of PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skill_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).skill_main);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name skill_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index skill_main on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_main_skill_ids(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).main_skill_ids);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name main_skill_ids");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index main_skill_ids on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skill_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).skill_vice);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name skill_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index skill_vice on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vice_skill_ids(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).vice_skill_ids);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name vice_skill_ids");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index vice_skill_ids on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buff_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).buff_main);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name buff_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index buff_main on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buff_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).buff_vice);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name buff_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index buff_vice on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buff_shared(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).buff_shared);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name buff_shared");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index buff_shared on a nil value");
			}
		}

		return 1;
	}

	/// <summary>
	/// GetBP and GetHP use Push, not PushObject, so the Push overload is chosen by the compile-time
	/// type of each property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetBP(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.Push(L, ((RoleData)obj).GetBP);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name GetBP");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index GetBP on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetHP(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.Push(L, ((RoleData)obj).GetHP);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name GetHP");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index GetHP on a nil value");
			}
		}

		return 1;
	}

	/// <summary>
	/// GetPartnerInfo and AttackSkillCount are pushed through PushObject whatever their type;
	/// Register gives neither a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetPartnerInfo(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).GetPartnerInfo);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name GetPartnerInfo");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index GetPartnerInfo on a nil value");
			}
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttackSkillCount(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			LuaScriptMgr.PushObject(L, ((RoleData)obj).AttackSkillCount);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name AttackSkillCount");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index AttackSkillCount on a nil value");
			}
		}

		return 1;
	}

	/// <summary>
	/// Field setter, run when Lua assigns obj.attr_main = value; slot 1 holds the object and the
	/// value is read from slot 3, the place the assigned value takes after the object and the
	/// member name in a Lua __newindex call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attr_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		// The Lua value is converted by GetArrayNumber<int> into an int array that is assigned to
		// the field.
		if (obj != null) {
			((RoleData)obj).attr_main = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name attr_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index attr_main on a nil value");
			}
		}

		// A setter pushes nothing, so it returns 0 results.
		return 0;
	}

	/// <summary>
	/// The five other array setters follow set_attr_main, each converting slot 3 with
	/// GetArrayNumber&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resistance_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).resistance_main = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name resistance_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index resistance_main on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_temp_resistance_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).temp_resistance_main = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name temp_resistance_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index temp_resistance_main on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attr_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).attr_vice = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name attr_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index attr_vice on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resistance_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).resistance_vice = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name resistance_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index resistance_vice on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_temp_resistance_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).temp_resistance_vice = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name temp_resistance_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index temp_resistance_vice on a nil value");
			}
		}

		return 0;
	}

	/// <summary>
	/// List setters convert slot 3 with GetNetObject and cast it to the field's list type,
	/// List&lt;Skill_Type&gt; here and List&lt;int&gt; for the id and buff lists that follow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skill_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).skill_main = (List<Skill_Type>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<Skill_Type>));
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name skill_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index skill_main on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_main_skill_ids(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).main_skill_ids = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name main_skill_ids");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index main_skill_ids on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skill_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).skill_vice = (List<Skill_Type>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<Skill_Type>));
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name skill_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index skill_vice on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vice_skill_ids(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).vice_skill_ids = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name vice_skill_ids");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index vice_skill_ids on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buff_main(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).buff_main = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name buff_main");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index buff_main on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buff_vice(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).buff_vice = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name buff_vice");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index buff_vice on a nil value");
			}
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buff_shared(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		if (obj != null) {
			((RoleData)obj).buff_shared = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		}
		else {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				return LuaDLL.luaL_error(L, "unknown member name buff_shared");
			}
			else {
				return LuaDLL.luaL_error(L, "attempt to index buff_shared on a nil value");
			}
		}

		return 0;
	}

	/// <summary>
	/// Called from Lua as obj:GetAttr(n); the count of 2 covers the instance in slot 1 plus the one
	/// argument that the colon call supplies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttr(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The instance is taken from slot 1, with "RoleData" passed as the type name for the
		// lookup.
		RoleData obj = (RoleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleData");
		// The argument is truncated to int, so obj:GetAttr(3.7) asks RoleData.GetAttr for entry 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The int result is pushed back as the single Lua return value.
		int o = obj.GetAttr(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as GetAttr: the instance plus one number truncated to int, and the int that
	/// RoleData.GetEquipIDByIndex gives is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipIDByIndex(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleData obj = (RoleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleData");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetEquipIDByIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only the instance; the RoleData returned by RoleData.Copy is pushed with PushObject as
	/// one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Copy(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleData obj = (RoleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleData");
		RoleData o = obj.Copy();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only the instance, runs RoleData.InitPlayerRoleData on it, and returns 0 because
	/// nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPlayerRoleData(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleData obj = (RoleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleData");
		obj.InitPlayerRoleData();
		return 0;
	}

	/// <summary>
	/// Takes only the instance, calls RoleData.Dispose on it, and returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		RoleData obj = (RoleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleData");
		obj.Dispose();
		return 0;
	}
}
