/*
 * Exposes the EquipGridLevelUp config record to Lua scripts through the LuaInterface bridge.
 * Register hands the script manager two tables: static functions (a lookup by id, a no-argument
 * constructor, a type query) and named fields, each mapped to a getter and usually a setter
 * callback. Every instance accessor reads the target object from stack slot 1 and raises a Lua
 * error when that slot holds no wrapped object. Setters take the new value from slot 3, and the
 * two dictionary fields read or replace static state shared by all scripts.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Config.vo;
using LuaInterface;

/// <summary>
/// Static callbacks only; each receives the raw Lua state, works on its stack, and returns how many
/// values it left there for Lua.
/// </summary>
public class EquipGridLevelUpWrap
{
	/// <summary>
	/// Must run once per Lua state before scripts touch EquipGridLevelUp, since the callbacks below
	/// are reachable only through the tables built here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua names map to callbacks, so "New" from script reaches _CreateEquipGridLevelUp, not a
		// C# constructor directly.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Get", new LuaCSFunction(EquipGridLevelUpWrap.Get)),
			new LuaMethod("New", new LuaCSFunction(EquipGridLevelUpWrap._CreateEquipGridLevelUp)),
			new LuaMethod("GetClassType", new LuaCSFunction(EquipGridLevelUpWrap.GetClassType))
		};
		// Each entry pairs a getter with a setter; "dic" passes null as its setter, so Lua can
		// read it but has no callback for assigning it.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("Id", new LuaCSFunction(EquipGridLevelUpWrap.get_Id), new LuaCSFunction(EquipGridLevelUpWrap.set_Id)),
			new LuaField("index", new LuaCSFunction(EquipGridLevelUpWrap.get_index), new LuaCSFunction(EquipGridLevelUpWrap.set_index)),
			new LuaField("Level", new LuaCSFunction(EquipGridLevelUpWrap.get_Level), new LuaCSFunction(EquipGridLevelUpWrap.set_Level)),
			new LuaField("Precondition", new LuaCSFunction(EquipGridLevelUpWrap.get_Precondition), new LuaCSFunction(EquipGridLevelUpWrap.set_Precondition)),
			new LuaField("LevelMinus", new LuaCSFunction(EquipGridLevelUpWrap.get_LevelMinus), new LuaCSFunction(EquipGridLevelUpWrap.set_LevelMinus)),
			new LuaField("limitlv", new LuaCSFunction(EquipGridLevelUpWrap.get_limitlv), new LuaCSFunction(EquipGridLevelUpWrap.set_limitlv)),
			new LuaField("LevelUpCost", new LuaCSFunction(EquipGridLevelUpWrap.get_LevelUpCost), new LuaCSFunction(EquipGridLevelUpWrap.set_LevelUpCost)),
			new LuaField("Equipmentupdateamount", new LuaCSFunction(EquipGridLevelUpWrap.get_Equipmentupdateamount), new LuaCSFunction(EquipGridLevelUpWrap.set_Equipmentupdateamount)),
			new LuaField("m_dic", new LuaCSFunction(EquipGridLevelUpWrap.get_m_dic), new LuaCSFunction(EquipGridLevelUpWrap.set_m_dic)),
			new LuaField("dic", new LuaCSFunction(EquipGridLevelUpWrap.get_dic), null)
		};
		// Binds both tables under the global name "EquipGridLevelUp", with object as the
		// registered base type.
		LuaScriptMgr.RegisterLib(L, "EquipGridLevelUp", typeof(EquipGridLevelUp), array, array2, typeof(object));
	}

	/// <summary>
	/// Creates an instance only for a call with no arguments; any argument count above zero ends in
	/// a Lua error instead of an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEquipGridLevelUp(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the count of arguments
		// passed to New.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			EquipGridLevelUp luaObject = new EquipGridLevelUp();
			// One value, the new wrapped object, is left on the stack, matching the result of 1.
			LuaScriptMgr.PushObject(L, luaObject);
			result = 1;
		}
		else
		{
			// luaL_error raises the error on the Lua side; its return value is passed back only to
			// satisfy the callback signature.
			result = LuaDLL.luaL_error(L, "invalid arguments to method: EquipGridLevelUp.New");
		}
		return result;
	}

	/// <summary>
	/// Returns the Type cached in classType rather than a Lua table, letting scripts hand the C#
	/// type to other bridged calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, EquipGridLevelUpWrap.classType);
		return 1;
	}

	/// <summary>
	/// Same pattern as every instance getter below: slot 1 holds the object being indexed, and one
	/// value is pushed on success.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		// GetLuaObject yields null when slot 1 has no wrapped C# object, which the null check
		// below turns into a script error.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			// Picks the message by what slot 1 actually is: a plain Lua table suggests a bad
			// member name, anything else suggests indexing nil.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		else
		{
			// Id is pushed as a Lua number, so a script sees an integer value such as 12 as the
			// number 12.
			LuaScriptMgr.Push(L, equipGridLevelUp.Id);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_index(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}
		else
		{
			// index is pushed the same way as Id; the lowercase Lua name matches the C# member
			// exactly.
			LuaScriptMgr.Push(L, equipGridLevelUp.index);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}
		else
		{
			LuaScriptMgr.Push(L, equipGridLevelUp.Level);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Precondition(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name Precondition");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index Precondition on a nil value");
			}
		}
		else
		{
			// Precondition is pushed as a plain number like the other integer fields; nothing here
			// interprets its value.
			LuaScriptMgr.Push(L, equipGridLevelUp.Precondition);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LevelMinus(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name LevelMinus");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index LevelMinus on a nil value");
			}
		}
		else
		{
			LuaScriptMgr.Push(L, equipGridLevelUp.LevelMinus);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_limitlv(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name limitlv");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index limitlv on a nil value");
			}
		}
		else
		{
			LuaScriptMgr.Push(L, equipGridLevelUp.limitlv);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LevelUpCost(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name LevelUpCost");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index LevelUpCost on a nil value");
			}
		}
		else
		{
			// LevelUpCost is pushed through PushArray, so Lua receives the whole array in one
			// value rather than element by element.
			LuaScriptMgr.PushArray(L, equipGridLevelUp.LevelUpCost);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Equipmentupdateamount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name Equipmentupdateamount");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index Equipmentupdateamount on a nil value");
			}
		}
		else
		{
			// Pushes the array of ConfigAttriInt entries; each element crosses into Lua as a
			// wrapped C# object, not a table of fields.
			LuaScriptMgr.PushArray(L, equipGridLevelUp.Equipmentupdateamount);
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Static field, so slot 1 is never read and no null check applies; any call pushes the same
	/// shared dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, EquipGridLevelUp.m_dic);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua because Register gave this field no setter; the value comes from
	/// EquipGridLevelUp.dic as it stands at call time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, EquipGridLevelUp.dic);
		return 1;
	}

	/// <summary>
	/// Setters follow the Lua assignment layout of object, key, value, so the new value sits in
	/// slot 3 and nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		else
		{
			// The Lua number is cast to int, which truncates toward zero: 7.9 stores 7 and -2.5
			// stores -2.
			equipGridLevelUp.Id = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_index(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}
		else
		{
			// Same truncating conversion as Id; a script writing 3.0 or 3.99 stores 3 in index.
			equipGridLevelUp.index = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Level(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}
		else
		{
			// Level takes the integer part of the Lua number, so fractional levels never reach the
			// object.
			equipGridLevelUp.Level = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Precondition(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name Precondition");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index Precondition on a nil value");
			}
		}
		else
		{
			// Precondition is converted with the same cast, so a string or table in slot 3 depends
			// on how GetNumber handles it.
			equipGridLevelUp.Precondition = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LevelMinus(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name LevelMinus");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index LevelMinus on a nil value");
			}
		}
		else
		{
			// LevelMinus keeps only the integer part, like the other numeric setters.
			equipGridLevelUp.LevelMinus = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_limitlv(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name limitlv");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index limitlv on a nil value");
			}
		}
		else
		{
			// limitlv is stored as the truncated int from slot 3, with no range check in this
			// wrapper.
			equipGridLevelUp.limitlv = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LevelUpCost(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name LevelUpCost");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index LevelUpCost on a nil value");
			}
		}
		else
		{
			// GetArrayString converts the Lua value in slot 3 into a C# string array, replacing
			// the field as a whole rather than editing elements.
			equipGridLevelUp.LevelUpCost = LuaScriptMgr.GetArrayString(L, 3);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Equipmentupdateamount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridLevelUp equipGridLevelUp = (EquipGridLevelUp)luaObject;
		int result;
		if (equipGridLevelUp == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				result = LuaDLL.luaL_error(L, "unknown member name Equipmentupdateamount");
			}
			else
			{
				result = LuaDLL.luaL_error(L, "attempt to index Equipmentupdateamount on a nil value");
			}
		}
		else
		{
			// Replaces the whole array with ConfigAttriInt elements read from slot 3; no merging
			// with the previous contents happens here.
			equipGridLevelUp.Equipmentupdateamount = LuaScriptMgr.GetArrayObject<ConfigAttriInt>(L, 3);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Assigns the static dictionary shared by every instance, so one script's change is seen by
	/// all later reads of m_dic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// GetNetObject is asked for exactly Dictionary<int, EquipGridLevelUp>, and its result is
		// cast to that type before the static field is overwritten.
		EquipGridLevelUp.m_dic = (Dictionary<int, EquipGridLevelUp>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipGridLevelUp>));
		return 0;
	}

	/// <summary>
	/// Lookup by id: the only argument is the numeric id, and the pushed object is whatever
	/// EquipGridLevelUp.Get returns for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// Rejects any call that does not pass exactly one argument before the id is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated like the setters, so Get(5.8) looks up id 5.
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		EquipGridLevelUp equipGridLevelUp = EquipGridLevelUp.Get(id);
		LuaScriptMgr.PushObject(L, equipGridLevelUp);
		return 1;
	}

	/// <summary>
	/// Cached once when the class is initialized, then reused by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(EquipGridLevelUp);
}
