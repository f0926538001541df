/*
 * Registers DungeonInformation with Lua under its full type name, giving Lua a constructor, a
 * GetClassType function and six read/write fields, each backed by a getter and a setter callback.
 * Getters read the instance from stack slot 1 and push the field's value, while setters take the
 * new value from slot 3. Before touching the field, each accessor checks for a null instance and
 * raises a Lua error. The error text depends on whether slot 1 holds a table or some other value.
 */
using System;
using UnityEngine;
using SimpleFramework.Manager;
using LuaInterface;

public class SimpleFramework_Manager_DungeonInformationWrap
{
	/// <summary>
	/// Register binds the function table and the field table together under one library name, with
	/// typeof(object) as the base type argument.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_Manager_DungeonInformation),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter, so a field added to
		// DungeonInformation needs a new entry and two new callbacks here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("dungID", get_dungID, set_dungID),
			new LuaField("chapterID", get_chapterID, set_chapterID),
			new LuaField("dungIndex", get_dungIndex, set_dungIndex),
			new LuaField("dungName", get_dungName, set_dungName),
			new LuaField("isActivated", get_isActivated, set_isActivated),
			new LuaField("haveEntered", get_haveEntered, set_haveEntered),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.DungeonInformation", typeof(SimpleFramework.Manager.DungeonInformation), regs, fields, typeof(object));
	}

	/// <summary>
	/// The constructor accepts exactly one number, and any other count raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_DungeonInformation(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// The Lua number is truncated to int before being passed to the DungeonInformation
			// constructor.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			SimpleFramework.Manager.DungeonInformation obj = new SimpleFramework.Manager.DungeonInformation(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.DungeonInformation.New");
			return 0;
		}
	}

	/// <summary>
	/// The type is stored once in a static field so that GetClassType pushes the same Type on every
	/// call.
	/// </summary>
	static Type classType = typeof(SimpleFramework.Manager.DungeonInformation);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads dungID from the instance in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dungID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		// When slot 1 does not yield a DungeonInformation, the message tells the Lua caller what
		// went wrong. If slot 1 is a table, the name did not resolve as a member; otherwise the
		// index was made on a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dungID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dungID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dungID);
		return 1;
	}

	/// <summary>
	/// Same null handling as get_dungID, but for chapterID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chapterID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.chapterID);
		return 1;
	}

	/// <summary>
	/// Pushes dungIndex after the same null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dungIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dungIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dungIndex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dungIndex);
		return 1;
	}

	/// <summary>
	/// Pushes the dungName string after the same null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dungName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dungName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dungName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dungName);
		return 1;
	}

	/// <summary>
	/// Pushes isActivated as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isActivated(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isActivated");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isActivated on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isActivated);
		return 1;
	}

	/// <summary>
	/// Pushes haveEntered as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveEntered(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveEntered");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveEntered on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.haveEntered);
		return 1;
	}

	/// <summary>
	/// The setter uses the same null check as the getters before assigning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dungID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dungID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dungID on a nil value");
			}
		}

		// The new value comes from slot 3 and its fraction is dropped, so assigning 12.9 stores
		// 12.
		obj.dungID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chapterID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chapterID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chapterID on a nil value");
			}
		}

		// chapterID follows the same slot 3 read and int truncation as dungID.
		obj.chapterID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dungIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dungIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dungIndex on a nil value");
			}
		}

		// dungIndex is likewise read from slot 3 and truncated to int.
		obj.dungIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dungName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dungName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dungName on a nil value");
			}
		}

		// The string value is read from slot 3 with GetString.
		obj.dungName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isActivated(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isActivated");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isActivated on a nil value");
			}
		}

		// The boolean value is read from slot 3 with GetBoolean.
		obj.isActivated = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveEntered(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.DungeonInformation obj = (SimpleFramework.Manager.DungeonInformation)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveEntered");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveEntered on a nil value");
			}
		}

		// haveEntered is assigned the same way as isActivated, from slot 3.
		obj.haveEntered = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
