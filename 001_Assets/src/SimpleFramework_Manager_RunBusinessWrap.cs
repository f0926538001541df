/*
 * Exposes SimpleFramework.Manager.RunBusiness to Lua scripts. Register builds a table of two
 * static functions and three field accessors and hands them to LuaScriptMgr.RegisterLib under the
 * dotted type name, with object as the base type. Each callback receives the Lua state, reads its
 * arguments from the stack by index, and returns how many values it pushed back. The getters and
 * setters share one pattern: slot 1 holds the instance, and a failed lookup raises a Lua error
 * naming the field.
 */
using System;

using System.Collections.Generic;

using LuaInterface;

public class SimpleFramework_Manager_RunBusinessWrap
{
	public SimpleFramework_Manager_RunBusinessWrap()
	{
	}

	/// <summary>
	/// Resolved once when the class is initialised, so GetClassType pushes the same Type object on
	/// every call.
	/// </summary>
	private static Type classType = typeof(SimpleFramework.Manager.RunBusiness);

	public static void Register(IntPtr L)
	{
		// Functions callable on the registered table itself: New builds instances and GetClassType
		// yields the reflected Type.
		LuaMethod[] regs = new LuaMethod[]
		{
new LuaMethod("New", _CreateSimpleFramework_Manager_RunBusiness),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs the field name Lua scripts index with its getter and setter callbacks;
		// adding a field to RunBusiness needs a new entry here plus both callbacks.
		LuaField[] getSets = new LuaField[]
		{
			new LuaField("m_leveltime", get_m_leveltime, set_m_leveltime),
			new LuaField("m_waitload", get_m_waitload, set_m_waitload),
			new LuaField("m_items", get_m_items, set_m_items),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.RunBusiness", typeof(SimpleFramework.Manager.RunBusiness), regs, getSets, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one invoked from native Lua code, which AOT builds
	/// need in order to marshal it as a callback. Only an empty argument list is accepted: New()
	/// pushes a fresh instance and returns 1, while New(5) gives a count of 1 and reports an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_RunBusiness(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SimpleFramework.Manager.RunBusiness obj = new SimpleFramework.Manager.RunBusiness();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.RunBusiness.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 holds the value being indexed. The cast throws if it is some other managed type, and
	/// gives null when GetLuaObject returns null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_leveltime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.RunBusiness obj = (SimpleFramework.Manager.RunBusiness)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the field was looked up on a plain table rather than a
			// wrapped instance, so the message names an unknown member; anything else, such as
			// nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_leveltime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_leveltime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_leveltime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_waitload(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.RunBusiness obj = (SimpleFramework.Manager.RunBusiness)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_waitload");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_waitload on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_waitload);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_items(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.RunBusiness obj = (SimpleFramework.Manager.RunBusiness)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_items");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_items on a nil value");
			}
		}

		// m_items is a List<DropItem>, so it is handed over with PushObject as a managed object,
		// unlike the int fields, which go through Push.
		LuaScriptMgr.PushObject(L, obj.m_items);
		return 1;
	}

	/// <summary>
	/// Setters read the new value from stack slot 3, with the instance in slot 1 and slot 2 left
	/// unread. They return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_leveltime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.RunBusiness obj = (SimpleFramework.Manager.RunBusiness)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_leveltime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_leveltime on a nil value");
			}
		}

		// Casting the Lua number to int truncates toward zero: 12.9 stores 12 and -1.5 stores -1.
		obj.m_leveltime = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_waitload(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.RunBusiness obj = (SimpleFramework.Manager.RunBusiness)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_waitload");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_waitload on a nil value");
			}
		}

		obj.m_waitload = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_items(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.RunBusiness obj = (SimpleFramework.Manager.RunBusiness)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_items");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_items on a nil value");
			}
		}

		// GetNetObject is given List<DropItem> as the expected type, and the result is cast to
		// that type before it replaces the whole list reference.
		obj.m_items = (List<DropItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<DropItem>));

		return 0;
	}
}
