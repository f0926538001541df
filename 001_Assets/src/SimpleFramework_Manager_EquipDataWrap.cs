/*
 * Exposes EquipData to Lua, registering it as SimpleFramework.Manager.EquipData with a constructor
 * that has several forms, a type query and three fields. The getters and setters read the target
 * object from stack slot 1 and raise a Lua error when it is not an EquipData. They then either
 * push a field or assign the value taken from slot 3. equipID travels as a number, while equipInfo
 * and equip travel as wrapped objects.
 */
using System;
using LuaInterface;
using SimpleFramework.Manager;

public class SimpleFramework_Manager_EquipDataWrap
{
	public SimpleFramework_Manager_EquipDataWrap()
	{
	}

	/// <summary>
	/// Pushed unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(EquipData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_Manager_EquipData),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("equipID", get_equipID, set_equipID),
			new LuaField("equipInfo", get_equipInfo, set_equipInfo),
			new LuaField("equip", get_equip, set_equip)
		};
		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.EquipData", typeof(EquipData), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSimpleFramework_Manager_EquipData(IntPtr L)
	{
		// The number of Lua arguments selects which EquipData constructor runs.
		int num = LuaDLL.lua_gettop(L);
		// With no arguments, the parameterless constructor runs.
		if (num == 0)
		{
			EquipData obj = new EquipData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		if (num == 1)
		{
			// One argument is read as a number and truncated to int; for example, 5.7 gives 5.
			int newValue = (int)LuaScriptMgr.GetNumber(L, 1);
			EquipData obj2 = new EquipData(newValue);
			LuaScriptMgr.PushObject(L, obj2);
			return 1;
		}
		// Three arguments are taken in order as id, the second value and quality, each cast to
		// int. Two arguments, or more than three, fall through to the error below.
		if (num == 3)
		{
			int id = (int)LuaScriptMgr.GetNumber(L, 1);
			int num2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int quality = (int)LuaScriptMgr.GetNumber(L, 3);
			EquipData obj3 = new EquipData(id, num2, quality);
			LuaScriptMgr.PushObject(L, obj3);
			return 1;
		}
		// Returning 0 after the error means no value is pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.EquipData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipData equipData = (EquipData)luaObject;
		if (equipData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipID on a nil value");
			}
		}
		// equipID is an int and goes back to Lua through Push as a plain number.
		LuaScriptMgr.Push(L, equipData.equipID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipInfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipData equipData = (EquipData)luaObject;
		if (equipData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipInfo on a nil value");
			}
		}
		// Reference-type fields such as equipInfo and equip are pushed through PushObject.
		LuaScriptMgr.PushObject(L, equipData.equipInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipData equipData = (EquipData)luaObject;
		if (equipData == null)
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
		LuaScriptMgr.PushObject(L, equipData.equip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipData equipData = (EquipData)luaObject;
		if (equipData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipID on a nil value");
			}
		}
		// The value from slot 3 is cast to int, so a fractional number loses its fraction before
		// it is stored.
		equipData.equipID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipInfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipData equipData = (EquipData)luaObject;
		if (equipData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipInfo on a nil value");
			}
		}
		// Slot 3 is read with GetNetObject, checked against EquipInfo, and cast before it replaces
		// the field.
		equipData.equipInfo = (EquipInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		EquipData equipData = (EquipData)luaObject;
		if (equipData == null)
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
		equipData.equip = (Equip)LuaScriptMgr.GetNetObject(L, 3, typeof(Equip));
		return 0;
	}
}
