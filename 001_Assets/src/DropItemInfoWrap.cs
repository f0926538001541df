/*
 * Binds DropItemInfo into Lua: New builds an empty one or a copy of a DropItem, and type, id and
 * count each get a getter and a setter that work on the object found at stack slot 1. All
 * callbacks return the number of values they push.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes DropItemInfo to Lua as "DropItemInfo".
/// </summary>
public class DropItemInfoWrap
{
	/// <summary>
	/// Returned by GetClassType as the System.Type of DropItemInfo.
	/// </summary>
	static Type classType = typeof(DropItemInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateDropItemInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Unlike the dictionary binding, every field here has a setter as well as a getter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("type", get_type, set_type),
			new LuaField("id", get_id, set_id),
			new LuaField("count", get_count, set_count),
		};

		// The last argument matches the base class, object, since DropItemInfo declares none.
		LuaScriptMgr.RegisterLib(L, "DropItemInfo", typeof(DropItemInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDropItemInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// With no arguments, type, id and count all start at 0.
			DropItemInfo obj = new DropItemInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Any single argument is taken as a DropItem with no type test first; New(item) copies
			// its type, id and count into the new object, which then no longer follows item.
			DropItem arg0 = (DropItem)LuaScriptMgr.GetNetObject(L, 1, typeof(DropItem));
			DropItemInfo obj = new DropItemInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Two or more arguments end here; luaL_error raises a Lua error, so the return 0 below
			// only completes the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: DropItemInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		// When no object is found at slot 1, a table there yields "unknown member name" and
		// anything else yields the nil-value message; the other getters and setters repeat this
		// check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropItemInfo obj = (DropItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// The uint is pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropItemInfo obj = (DropItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropItemInfo obj = (DropItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index count on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropItemInfo obj = (DropItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// The new value comes from the third stack slot. A fractional number is truncated toward
		// zero, so assigning 7.9 stores 7.
		obj.type = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropItemInfo obj = (DropItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DropItemInfo obj = (DropItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index count on a nil value");
			}
		}

		obj.count = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
