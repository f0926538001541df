/*
 * Exposes the ShopInfo data class to Lua as a plain object type with three read-write fields and a
 * New that takes no arguments. Each accessor takes its target from stack slot 1 and raises a Lua
 * error when the target is missing, choosing the message by whether slot 1 is a table. Setters
 * take the new value from slot 3 and convert it from a Lua number or boolean to the field's C#
 * type.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.Manager.ShopInfo to Lua as "SimpleFramework.Manager.ShopInfo".
/// </summary>
public class SimpleFramework_Manager_ShopInfoWrap
{
	static Type classType = typeof(SimpleFramework.Manager.ShopInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_Manager_ShopInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// All three fields have both a getter and a setter, so scripts can read and write each of
		// them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("shopId", get_shopId, set_shopId),
			new LuaField("refreshTime", get_refreshTime, set_refreshTime),
			new LuaField("isNew", get_isNew, set_isNew),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.ShopInfo", typeof(SimpleFramework.Manager.ShopInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_ShopInfo(IntPtr L)
	{
		// New must be called with no arguments, or the count check fails; otherwise one new
		// ShopInfo is pushed and 1 result is returned.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SimpleFramework.Manager.ShopInfo obj = new SimpleFramework.Manager.ShopInfo();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shopId(IntPtr L)
	{
		// A missing target is reported as an unknown member when slot 1 is a table, and as
		// indexing nil otherwise.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.ShopInfo obj = (SimpleFramework.Manager.ShopInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shopId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shopId on a nil value");
			}
		}

		// The int reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.shopId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_refreshTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.ShopInfo obj = (SimpleFramework.Manager.ShopInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name refreshTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index refreshTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.refreshTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isNew(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.ShopInfo obj = (SimpleFramework.Manager.ShopInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isNew");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isNew on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isNew);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shopId(IntPtr L)
	{
		// Setters repeat the getter's target check before they read the value at slot 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.ShopInfo obj = (SimpleFramework.Manager.ShopInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shopId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shopId on a nil value");
			}
		}

		// The cast drops the fraction, so assigning 12.8 stores 12.
		obj.shopId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_refreshTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.ShopInfo obj = (SimpleFramework.Manager.ShopInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name refreshTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index refreshTime on a nil value");
			}
		}

		// GetNumber returns a double, so only the integer part is kept (1500.5 stores 1500), and
		// integers above 2^53 cannot arrive exactly.
		obj.refreshTime = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isNew(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.ShopInfo obj = (SimpleFramework.Manager.ShopInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isNew");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isNew on a nil value");
			}
		}

		// Slot 3 is read with GetBoolean, the same reader the other wrappers use for boolean
		// arguments.
		obj.isNew = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
