/*
 * Exposes GoldFundConfig to Lua as a library of that name, whose methods and fields route to the
 * C# class through the callbacks below. Register must run on a Lua state first. Lua then calls
 * these static functions with state L, and each one reads its arguments from the stack, acts on
 * the C# object and returns the count of values it pushed back. The Id, Level, Bonus, Type and
 * Text accessors need a GoldFundConfig in slot 1. m_dic and dic read or replace static data that
 * every instance shares. New makes an instance only when it is called with no arguments.
 */
using LuaInterface;

public class GoldFundConfigWrap
{
	public GoldFundConfigWrap()
	{
	}

	/// <summary>
	/// Pushed by GetClassType; the static initializer runs once, so every call returns the same
	/// Type object.
	/// </summary>
	private static System.Type classType = typeof(GoldFundConfig);

	public static void Register(System.IntPtr L)
	{
		// These strings are the names Lua scripts use, so renaming one changes the Lua call even
		// if the C# target stays the same.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGoldFundConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Id, Level, Bonus and Type are read and written as numbers and Text as a string; dic has
		// no setter, so Lua can only read it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Level", get_Level, set_Level),
			new LuaField("Bonus", get_Bonus, set_Bonus),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("Text", get_Text, set_Text),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GoldFundConfig", typeof(GoldFundConfig), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGoldFundConfig(System.IntPtr L)
	{
		// The argument count decides the outcome: zero creates and pushes a fresh GoldFundConfig,
		// and one or more raises "invalid arguments" instead.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GoldFundConfig obj = new GoldFundConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: GoldFundConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		// Getters get the object in slot 1 and the key in slot 2. A table that is not a
		// GoldFundConfig gives the unknown-member message, and nil or another value gives the
		// nil-index message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bonus(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Bonus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Bonus on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Bonus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Text(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Text on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(System.IntPtr L)
	{
		// Static member, so the stack is not read and no instance is needed; the same dictionary
		// comes back whichever object Lua indexed.
		LuaScriptMgr.PushObject(L, GoldFundConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GoldFundConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// The assigned value is in slot 3, after the object and the key. The cast to int truncates
		// toward zero, so 4.8 becomes 4 and -4.8 becomes -4.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Bonus(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Bonus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Bonus on a nil value");
			}
		}

		// Bonus goes through the same int cast, so a fractional Lua value such as 150.5 is stored
		// as 150.
		obj.Bonus = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Text(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GoldFundConfig obj = (GoldFundConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Text on a nil value");
			}
		}

		// Text is the one field here set from a string rather than a number.
		obj.Text = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(System.IntPtr L)
	{
		// Replaces the static dictionary for every GoldFundConfig, not just the indexed one; slot
		// 3 is requested as a Dictionary<int, GoldFundConfig>.
		GoldFundConfig.m_dic = (System.Collections.Generic.Dictionary<int, GoldFundConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GoldFundConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(System.IntPtr L)
	{
		// Two arguments, the instance and then the string; the object-keyed dictionary that comes
		// back is pushed as the single result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GoldFundConfig obj = (GoldFundConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GoldFundConfig");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object,System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Get is static and takes only the id, so GoldFundConfig.Get(3) looks up 3; a fractional
		// id such as 3.9 is truncated to 3 before the lookup.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GoldFundConfig o = GoldFundConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(System.IntPtr L)
	{
		// The instance comes first and the List<string> second; CollectStr returns nothing, so no
		// value goes back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GoldFundConfig obj = (GoldFundConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GoldFundConfig");
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(System.IntPtr L)
	{
		// The argument count includes the instance, so Lua passes the object, a BinaryWriter and a
		// List<string> in that order, usually as obj:Write(writer, list).
		LuaScriptMgr.CheckArgsCount(L, 3);
		GoldFundConfig obj = (GoldFundConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GoldFundConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
