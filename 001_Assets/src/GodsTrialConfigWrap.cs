/*
 * Registers the GodsTrialConfig record type with a Lua state, so scripts can create instances,
 * read and assign their fields, look records up by integer key and call the type's serialization
 * methods. Register builds one table of method callbacks and one table of field accessor pairs,
 * then hands both to LuaScriptMgr.RegisterLib. After that, the callbacks run whenever Lua touches
 * the matching name. Instance accessors find the target object in stack slot 1, and setters take
 * the new value from slot 3. The m_dic and dic accessors work on static members of
 * GodsTrialConfig, so every script shares the same two collections.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GodsTrialConfig to Lua as "GodsTrialConfig".
/// </summary>
public class GodsTrialConfigWrap
{
	/// <summary>
	/// Cached Type returned by GetClassType, so each call pushes this one object instead of
	/// evaluating typeof again.
	/// </summary>
	static Type classType = typeof(GodsTrialConfig);

	/// <summary>
	/// Must run on a Lua state before scripts use the GodsTrialConfig name. The strings in regs and
	/// fields are the exact names Lua sees, so renaming an entry changes the script-facing API
	/// without touching GodsTrialConfig, and a new member of GodsTrialConfig stays invisible to Lua
	/// until it gets an entry and callbacks here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: New maps to the constructor wrapper below rather than to a member of
		// GodsTrialConfig. Get is the only entry that takes no self object.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGodsTrialConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. dic has a null setter, so Lua can read it but
		// has no registered way to assign it, while m_dic can be read and replaced.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("floor", get_floor, set_floor),
			new LuaField("gate", get_gate, set_gate),
			new LuaField("round", get_round, set_round),
			new LuaField("mapid", get_mapid, set_mapid),
			new LuaField("indexid", get_indexid, set_indexid),
			new LuaField("boss", get_boss, set_boss),
			new LuaField("time", get_time, set_time),
			new LuaField("bp", get_bp, set_bp),
			new LuaField("pool", get_pool, set_pool),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GodsTrialConfig", typeof(GodsTrialConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua-side New: accepts no arguments, builds a GodsTrialConfig with its parameterless
	/// constructor, pushes it and returns 1, the number of results left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGodsTrialConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		GodsTrialConfig obj = new GodsTrialConfig();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	/// <summary>
	/// Pushes the cached System.Type for scripts that need the C# type itself. Unlike New, it does
	/// not check the argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every instance field below. Slot 1 holds the object being indexed.
	/// When it cannot be read as a wrapped object, the error text depends on its Lua type: a plain
	/// Lua table gives "unknown member name id" and anything else, such as nil, gives "attempt to
	/// index id on a nil value".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A wrapped object of some other C# type fails this cast with InvalidCastException instead
		// of reaching the null check.
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error carrying this message back to the calling script.
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Pushes the int as a Lua number and returns 1 for the single result.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_floor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.floor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_round(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name round");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index round on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.round);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mapid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indexid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indexid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indexid on a nil value");
			}
		}

		// indexid is an array, so it goes out through PushArray. set_indexid reads it back with
		// GetArrayString, so its elements travel as strings.
		LuaScriptMgr.PushArray(L, obj.indexid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boss on a nil value");
			}
		}

		// boss, time and bp are int arrays: they are pushed with PushArray here and read with
		// GetArrayNumber<int> in their setters.
		LuaScriptMgr.PushArray(L, obj.boss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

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

		LuaScriptMgr.PushArray(L, obj.time);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bp on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.bp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pool");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pool on a nil value");
			}
		}

		// pool is a string array like indexid and is assigned through GetArrayString.
		LuaScriptMgr.PushArray(L, obj.pool);
		return 1;
	}

	/// <summary>
	/// m_dic is static, so no object is taken from slot 1 and no null check is made. Every caller
	/// receives the same shared collection, whichever object was indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GodsTrialConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Also static, and read-only from Lua because its field entry has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GodsTrialConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setter pattern: the same slot-1 check as the getters, then the new value comes from slot 3
	/// (slot 2 is not read), and nothing is pushed, so the callback returns 0. The value is
	/// narrowed by an int cast; if GetNumber yields a floating value, 7.9 becomes 7 and -7.9
	/// becomes -7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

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

		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_floor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floor on a nil value");
			}
		}

		obj.floor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gate on a nil value");
			}
		}

		obj.gate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_round(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name round");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index round on a nil value");
			}
		}

		obj.round = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapid on a nil value");
			}
		}

		obj.mapid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_indexid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indexid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indexid on a nil value");
			}
		}

		// The field is reassigned as a whole from the Lua value in slot 3. There is no per-element
		// update path.
		obj.indexid = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boss on a nil value");
			}
		}

		// Reads slot 3 as an int array and replaces the existing reference.
		obj.boss = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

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

		obj.time = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bp on a nil value");
			}
		}

		obj.bp = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pool(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialConfig obj = (GodsTrialConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pool");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pool on a nil value");
			}
		}

		obj.pool = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the static dictionary shared by all GodsTrialConfig users. GetNetObject fetches
	/// slot 3 as a Dictionary&lt;int, GodsTrialConfig&gt;, and the cast fixes that key and value
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		GodsTrialConfig.m_dic = (System.Collections.Generic.Dictionary<int, GodsTrialConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GodsTrialConfig>));
		return 0;
	}

	/// <summary>
	/// Called from Lua as obj:dic_Serialize(s). The count of 2 includes self at slot 1, the string
	/// sits in slot 2, and the resulting Dictionary&lt;object, object&gt; is pushed as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GodsTrialConfig obj = (GodsTrialConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodsTrialConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static lookup: there is no self, so the one argument, the integer key, sits in slot 1.
	/// Whatever GodsTrialConfig.Get returns is pushed as the only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same int narrowing as the setters: a key passed as 12.0 reaches Get as 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GodsTrialConfig o = GodsTrialConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes self plus a List&lt;string&gt; that must already be a .NET object passed through Lua.
	/// CollectStr's result is not used and nothing is pushed, so 0 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GodsTrialConfig obj = (GodsTrialConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodsTrialConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// The count of 3 covers self, a BinaryWriter in slot 2 and a List&lt;string&gt; in slot 3,
	/// both existing .NET objects. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		GodsTrialConfig obj = (GodsTrialConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodsTrialConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
