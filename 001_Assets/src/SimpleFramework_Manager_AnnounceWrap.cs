/*
 * Registers SimpleFramework.Manager.Announce for Lua so scripts can build one with New and read or
 * assign its instance members as fields. Every instance getter and setter resolves stack slot 1 to
 * the Announce it works on. When that gives null, it raises a Lua error whose text depends on
 * whether slot 1 holds a table. Setters take the assigned value from slot 3 and convert it to the
 * member's C# type before storing it. TYPE_DRAW is static and registered without a setter.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.Manager.Announce to Lua as "SimpleFramework.Manager.Announce".
/// </summary>
public class SimpleFramework_Manager_AnnounceWrap
{
	static Type classType = typeof(SimpleFramework.Manager.Announce);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_Manager_Announce),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Instance members get both callbacks; TYPE_DRAW alone has a null setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("type", get_type, set_type),
			new LuaField("parameter", get_parameter, set_parameter),
			new LuaField("playerId", get_playerId, set_playerId),
			new LuaField("content", get_content, set_content),
			new LuaField("time", get_time, set_time),
			new LuaField("TYPE_DRAW", get_TYPE_DRAW, null),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.Announce", typeof(SimpleFramework.Manager.Announce), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_Announce(IntPtr L)
	{
		// No arguments are accepted; the new Announce goes back to Lua as the single result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SimpleFramework.Manager.Announce obj = new SimpleFramework.Manager.Announce();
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
	static int get_id(IntPtr L)
	{
		// GetLuaObject maps the Lua value at slot 1 back to its C# object; the cast assumes it is
		// an Announce or null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table at slot 1 that maps to no Announce reports an unknown member; nil or any
			// other value reports indexing a nil value, as in reading id from nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Push is picked by overload resolution on id's declared type; returning 1 reports that
		// one value.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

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

		// This uses the same receiver check as get_id, with messages naming type.
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parameter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parameter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parameter on a nil value");
			}
		}

		// parameter is read at call time from the resolved Announce.
		LuaScriptMgr.Push(L, obj.parameter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}

		// Returns 1, so Lua takes playerId, the last value pushed, as the result.
		LuaScriptMgr.Push(L, obj.playerId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name content");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index content on a nil value");
			}
		}

		// content is pushed as read; a null string is passed to Push unchanged.
		LuaScriptMgr.Push(L, obj.content);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index time on a nil value");
			}
		}

		// time is pushed as the member holds it; set_time stores it as a float.
		LuaScriptMgr.Push(L, obj.time);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TYPE_DRAW(IntPtr L)
	{
		// This is a static member, so no receiver is read from the stack.
		LuaScriptMgr.Push(L, SimpleFramework.Manager.Announce.TYPE_DRAW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Setters resolve the receiver exactly as getters do, so a bad target raises its error
		// before slot 3 is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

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

		// The int cast truncates toward zero: assigning 7.8 stores 7, and assigning -7.8 stores
		// -7.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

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

		// type is stored with the same truncating int cast as id.
		obj.type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parameter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parameter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parameter on a nil value");
			}
		}

		// parameter also takes only the integer part of the Lua number.
		obj.parameter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}

		// playerId is unsigned, so the Lua number is cast to uint; assigning 42.6 stores 42.
		obj.playerId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name content");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index content on a nil value");
			}
		}

		// GetString converts slot 3 to a C# string before it is stored in content.
		obj.content = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.Announce obj = (SimpleFramework.Manager.Announce)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index time on a nil value");
			}
		}

		// Lua numbers are doubles, and the float cast rounds to the nearest float, so 0.1 is
		// stored as a nearby float value rather than exactly 0.1.
		obj.time = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
