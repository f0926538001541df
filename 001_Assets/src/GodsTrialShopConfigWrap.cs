/*
 * Exposes GodsTrialShopConfig to Lua: Register passes a table of callable methods and a table of
 * field accessors to LuaScriptMgr.RegisterLib under that name. Each callback reads its arguments
 * from the Lua stack of state L, calls the matching C# member, pushes any result and returns how
 * many values it pushed. The id, reward and price accessors act on the object in stack slot 1. The
 * m_dic and dic accessors ignore the stack object and use static members that every instance
 * shares. Register must run on a state before Lua code can call New or Get or touch any field.
 */
using LuaInterface;

public class GodsTrialShopConfigWrap
{
	public GodsTrialShopConfigWrap()
	{
	}

	private static System.Type classType = typeof(GodsTrialShopConfig);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGodsTrialShopConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter, but dic passes null as its setter, so Lua can
		// read it and has no accessor to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("reward", get_reward, set_reward),
			new LuaField("price", get_price, set_price),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GodsTrialShopConfig", typeof(GodsTrialShopConfig), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGodsTrialShopConfig(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments, and only a call with none,
		// GodsTrialShopConfig.New(), builds an object; any argument makes the call raise a Lua
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GodsTrialShopConfig obj = new GodsTrialShopConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: GodsTrialShopConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		// Slot 1 holds the value being indexed. When it is not a GodsTrialShopConfig, a plain Lua
		// table is reported as an unknown member and anything else as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)o;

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
	static int get_reward(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.reward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_price(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name price");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index price on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.price);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(System.IntPtr L)
	{
		// No object is read from the stack because m_dic is static, so every Lua caller sees the
		// same dictionary.
		LuaScriptMgr.PushObject(L, GodsTrialShopConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GodsTrialShopConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)o;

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

		// Slot 3 holds the assigned value, after the object in slot 1 and the key in slot 2; the
		// cast to int drops any fraction, so assigning 7.9 stores 7.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reward(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name reward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
			}
		}

		// reward and price take their value from slot 3 as a string, while id takes a number.
		obj.reward = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_price(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name price");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index price on a nil value");
			}
		}

		obj.price = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(System.IntPtr L)
	{
		// Assigning through any instance replaces the one static dictionary for all of them; slot
		// 3 is requested as a Dictionary<int, GodsTrialShopConfig>.
		GodsTrialShopConfig.m_dic = (System.Collections.Generic.Dictionary<int, GodsTrialShopConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GodsTrialShopConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(System.IntPtr L)
	{
		// Counts the instance as the first of two arguments, so Lua calls it as
		// obj:dic_Serialize(s); the object-keyed dictionary it returns is pushed as one result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodsTrialShopConfig");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object,System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		// Get is static, so its single argument is the id itself, truncated to int first:
		// Get(12.6) looks up 12.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GodsTrialShopConfig o = GodsTrialShopConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(System.IntPtr L)
	{
		// The instance and a List<string> make up the two arguments, and nothing is pushed, so the
		// call yields no values in Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodsTrialShopConfig");
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(System.IntPtr L)
	{
		// Arguments come in the order instance, BinaryWriter, then the string list, the same list
		// type that CollectStr takes; no result is pushed.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GodsTrialShopConfig obj = (GodsTrialShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodsTrialShopConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
