/*
 * Exposes EquipAttributeInfo to Lua scripts. Register installs a constructor, a type query and six
 * fields under the name SimpleFramework.Manager.EquipAttributeInfo, and a getter/setter pair
 * serves each field. Every accessor follows the same path: it fetches the wrapped C# object from
 * Lua stack slot 1, reports an error if that is null, then pushes the field's value or stores the
 * value found in slot 3. Array fields go through PushArray and GetArrayObject, and object fields
 * through PushObject and GetNetObject. Register must run on a Lua state before any script calls
 * New or touches these fields.
 */
using System;
using LuaInterface;
using SimpleFramework.Manager;

/// <summary>
/// Holds only static callbacks; the public constructor creates no state, and Register needs no
/// instance.
/// </summary>
public class SimpleFramework_Manager_EquipAttributeInfoWrap
{
	public SimpleFramework_Manager_EquipAttributeInfoWrap()
	{
	}

	/// <summary>
	/// Cached once and pushed unchanged by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(EquipAttributeInfo);

	public static void Register(IntPtr L)
	{
		// Static members visible on the Lua class table: New builds an instance and GetClassType
		// returns classType.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_Manager_EquipAttributeInfo),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Each entry binds a Lua field name to its getter and setter. Lua names are
		// case-sensitive, so scripts must write "equip" in lowercase while the other five start
		// with a capital.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("BasicAttributes", get_BasicAttributes, set_BasicAttributes),
			new LuaField("AdvancedAttributes", get_AdvancedAttributes, set_AdvancedAttributes),
			new LuaField("equip", get_equip, set_equip),
			new LuaField("ActiveSkill", get_ActiveSkill, set_ActiveSkill),
			new LuaField("EvadingSkill", get_EvadingSkill, set_EvadingSkill),
			new LuaField("HalfGroupSkill", get_HalfGroupSkill, set_HalfGroupSkill)
		};
		// The last argument sets object as the base type, and the dotted string is the name
		// scripts use to reach this class.
		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.EquipAttributeInfo", typeof(EquipAttributeInfo), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSimpleFramework_Manager_EquipAttributeInfo(IntPtr L)
	{
		// The argument count decides whether the call is accepted; only a call with exactly one
		// argument builds an object.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			// The single argument is read as a number and cast to int, so a Lua value such as 2.9
			// becomes 2 before it reaches the EquipAttributeInfo constructor.
			int newValue = (int)LuaScriptMgr.GetNumber(L, 1);
			EquipAttributeInfo obj = new EquipAttributeInfo(newValue);
			// Returning 1 tells Lua that one value, the new wrapped object, was left on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count, including zero or two arguments, ends here with an error raised in Lua;
		// the 0 returned means no result value.
		LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.EquipAttributeInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object as the single return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BasicAttributes(IntPtr L)
	{
		// Slot 1 holds the instance the field is read from, as in obj.BasicAttributes.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		// A null here means slot 1 did not hold an EquipAttributeInfo, and the error message
		// depends on what was there instead.
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A Lua table in slot 1 is reported as an unknown member name; any other type, nil
			// included, is reported as indexing a nil value.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BasicAttributes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BasicAttributes on a nil value");
			}
		}
		// The AttrInfo array is pushed with PushArray, the array counterpart of the PushObject
		// used for single-object fields further down.
		LuaScriptMgr.PushArray(L, equipAttributeInfo.BasicAttributes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AdvancedAttributes(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AdvancedAttributes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AdvancedAttributes on a nil value");
			}
		}
		// Same pattern as BasicAttributes; the two arrays are separate fields, so assigning one
		// from Lua leaves the other untouched.
		LuaScriptMgr.PushArray(L, equipAttributeInfo.AdvancedAttributes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equip on a nil value");
			}
		}
		// Pushes the Equip reference held by this instance; every getter returns 1 for the single
		// value it pushes.
		LuaScriptMgr.PushObject(L, equipAttributeInfo.equip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ActiveSkill(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActiveSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActiveSkill on a nil value");
			}
		}
		// ActiveSkill, EvadingSkill and HalfGroupSkill all hold SkillConfig values and differ only
		// in which field they read.
		LuaScriptMgr.PushObject(L, equipAttributeInfo.ActiveSkill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EvadingSkill(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EvadingSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EvadingSkill on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, equipAttributeInfo.EvadingSkill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HalfGroupSkill(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HalfGroupSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HalfGroupSkill on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, equipAttributeInfo.HalfGroupSkill);
		return 1;
	}

	/// <summary>
	/// Setters run the same null check on slot 1 as the getters, so a bad target fails before
	/// anything is read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BasicAttributes(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BasicAttributes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BasicAttributes on a nil value");
			}
		}
		// For a field assignment the stack holds object, key and value, so the new value sits in
		// slot 3. It is converted to an AttrInfo array that replaces the field's reference, and
		// returning 0 means no values are passed back.
		equipAttributeInfo.BasicAttributes = LuaScriptMgr.GetArrayObject<AttrInfo>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AdvancedAttributes(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AdvancedAttributes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AdvancedAttributes on a nil value");
			}
		}
		equipAttributeInfo.AdvancedAttributes = LuaScriptMgr.GetArrayObject<AttrInfo>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equip on a nil value");
			}
		}
		// GetNetObject reads slot 3, checked against Equip, and the result is cast before it is
		// assigned.
		equipAttributeInfo.equip = (Equip)LuaScriptMgr.GetNetObject(L, 3, typeof(Equip));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ActiveSkill(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActiveSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActiveSkill on a nil value");
			}
		}
		// The three skill setters share this shape, and each stores a SkillConfig read from slot 3
		// into its own field.
		equipAttributeInfo.ActiveSkill = (SkillConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillConfig));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EvadingSkill(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EvadingSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EvadingSkill on a nil value");
			}
		}
		equipAttributeInfo.EvadingSkill = (SkillConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillConfig));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HalfGroupSkill(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipAttributeInfo equipAttributeInfo = (EquipAttributeInfo)luaObject;
		if (equipAttributeInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HalfGroupSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HalfGroupSkill on a nil value");
			}
		}
		equipAttributeInfo.HalfGroupSkill = (SkillConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillConfig));
		return 0;
	}
}
