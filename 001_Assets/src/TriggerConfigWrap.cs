/*
 * Connects the TriggerConfig row class to a Lua state. Register collects Lua-callable functions
 * and field accessors and passes them to LuaScriptMgr.RegisterLib under the global name
 * "TriggerConfig". Each callback receives the Lua state and returns the number of values it
 * pushed. Instance accessors find the row in stack slot 1, and setters read the new value from
 * slot 3. The Get, dic and m_dic entries reach the same static row cache that C# callers use, so a
 * load started from Lua fills the dictionary shared with them.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes TriggerConfig to Lua as "TriggerConfig".
/// </summary>
public class TriggerConfigWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the Type without evaluating typeof on every call.
	/// </summary>
	static Type classType = typeof(TriggerConfig);

	public static void Register(IntPtr L)
	{
		// "New" maps to _CreateTriggerConfig and "Get" to the keyed lookup through
		// TriggerConfig.Get.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateTriggerConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter; dic passes null as its setter, so Lua can read
		// it but has no assigning callback for it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("conditiontype", get_conditiontype, set_conditiontype),
			new LuaField("conditionvalue", get_conditionvalue, set_conditionvalue),
			new LuaField("conditiontips", get_conditiontips, set_conditiontips),
			new LuaField("conditiontips2", get_conditiontips2, set_conditiontips2),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// object is given as the base type because TriggerConfig derives from nothing else.
		LuaScriptMgr.RegisterLib(L, "TriggerConfig", typeof(TriggerConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, so the Lua library can call it
	/// when the code is compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTriggerConfig(IntPtr L)
	{
		// New takes no arguments. The row it pushes has every int at 0 and both tips null, not the
		// "" that Read gives loaded rows.
		LuaScriptMgr.CheckArgsCount(L, 0);
		TriggerConfig obj = new TriggerConfig();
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
		// Slot 1 holds the indexed value; a null result means it is not a TriggerConfig instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 gets the unknown-member message; nil or any other value gets the
			// nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error and does not return, so the push below runs only
				// for a real row.
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Returning 1 tells Lua that one value was pushed.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditiontype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontype on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.conditiontype);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditionvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditionvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditionvalue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.conditionvalue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditiontips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontips on a nil value");
			}
		}

		// Rows loaded from the asset hold "" for an empty tip, but rows made through New hold null
		// here.
		LuaScriptMgr.Push(L, obj.conditiontips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditiontips2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontips2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontips2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.conditiontips2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Pushes the cache as it stands, without loading. It is nil before the first dic read and
		// after a load that found no asset.
		LuaScriptMgr.PushObject(L, TriggerConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Reading the dic property loads the table on first use, so this call may read the asset;
		// it still pushes nil when loading returns nothing.
		LuaScriptMgr.PushObject(L, TriggerConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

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

		// The cast truncates the Lua number toward zero, so 7.9 stores 7. Changing id does not
		// move the row to a new key in the dictionary.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditiontype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontype on a nil value");
			}
		}

		obj.conditiontype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditionvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditionvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditionvalue on a nil value");
			}
		}

		obj.conditionvalue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditiontips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontips on a nil value");
			}
		}

		obj.conditiontips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditiontips2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TriggerConfig obj = (TriggerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontips2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontips2 on a nil value");
			}
		}

		obj.conditiontips2 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the whole shared cache for C# callers too; assigning nil makes the next dic
		// read load the asset again.
		TriggerConfig.m_dic = (System.Collections.Generic.Dictionary<int, TriggerConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TriggerConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Takes exactly one argument: the key, frame id * 100 + function id, so frame 12 function
		// 3 looks up 1203.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		TriggerConfig o = TriggerConfig.Get(arg0);
		// A missing key and an unloaded table both push nil, because TriggerConfig.Get returns
		// null in either case.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
