/*
 * Exposes GuildAuthConfig to Lua with the same LuaInterface wrapper layout. Register publishes
 * methods for construction, static lookup, serialization and writing, along with getter and setter
 * pairs for the config fields. Field accessors resolve the instance from stack slot 1, and setters
 * read the new value from slot 3. Static m_dic and dic are reachable without an instance, and dic
 * is registered read-only. Every callback returns the count of values it pushed onto the Lua
 * stack.
 */
using System;
using LuaInterface;

public class GuildAuthConfigWrap
{
	public GuildAuthConfigWrap() { }

	/// <summary>
	/// Type object pushed by GetClassType, computed once when the class loads.
	/// </summary>
	static Type classType = typeof(GuildAuthConfig);

	public static void Register(IntPtr L)
	{

		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGuildAuthConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// ID, OffLine and NumMax map to ints, OwnRight to an int array and Name to a string. Each
		// type decides which Push or Get helper its accessor uses.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ID", get_ID, set_ID),
			new LuaField("OwnRight", get_OwnRight, set_OwnRight),
			new LuaField("OffLine", get_OffLine, set_OffLine),
			new LuaField("NumMax", get_NumMax, set_NumMax),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GuildAuthConfig", typeof(GuildAuthConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// New accepts only an empty argument list. Any argument makes it raise "invalid arguments";
	/// otherwise it pushes one fresh GuildAuthConfig.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGuildAuthConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GuildAuthConfig obj = new GuildAuthConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error does not return normally, so the trailing return 0 is never the result
			// Lua sees.
			LuaDLL.luaL_error(L, "invalid arguments to method: GuildAuthConfig.New");
		}

		return 0;
	}

	/// <summary>
	/// Lua 类型 GuildAuthConfig 的类型对象
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// A null result from slot 1 is caught below and turned into a Lua error, so obj.ID is only
		// read from a real object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			// A table in slot 1 means an unknown member was requested; any other value is treated
			// as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ID);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OwnRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OwnRight on a nil value");
			}
		}

		// OwnRight is an int array, so it leaves through PushArray, unlike the scalar fields.
		LuaScriptMgr.PushArray(L, obj.OwnRight);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OffLine(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OffLine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OffLine on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.OffLine);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NumMax(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NumMax");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NumMax on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NumMax);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Name is pushed with Push like the int fields; its setter reads it back with GetString.
		LuaScriptMgr.Push(L, obj.Name);

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic belongs to the class, so this getter ignores the stack entirely.
		LuaScriptMgr.PushObject(L, GuildAuthConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GuildAuthConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		// Slot 3 is the assigned value. Casting to int drops any fraction toward zero, so
		// assigning 3.5 stores 3; OffLine and NumMax behave the same.
		obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OwnRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OwnRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OwnRight on a nil value");
			}
		}

		// The converted array replaces OwnRight wholesale rather than updating its elements.
		obj.OwnRight = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OffLine(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name OffLine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index OffLine on a nil value");
			}
		}

		obj.OffLine = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NumMax(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NumMax");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NumMax on a nil value");
			}
		}

		obj.NumMax = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GuildAuthConfig obj = (GuildAuthConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Name is the only field read with GetString, so it takes the slot 3 value as text rather
		// than as a number.
		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the class-wide dictionary from slot 3; every GuildAuthConfig sees the new
		// value, since no instance is involved.
		GuildAuthConfig.m_dic = (System.Collections.Generic.Dictionary<int, GuildAuthConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GuildAuthConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Instance method call: slot 1 is the GuildAuthConfig and slot 2 its string argument; the
		// returned dictionary is pushed as one result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuildAuthConfig obj = (GuildAuthConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildAuthConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static lookup by key: the slot 1 number is truncated to int and whatever
		// GuildAuthConfig.Get returns is pushed.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GuildAuthConfig o = GuildAuthConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GuildAuthConfig obj = (GuildAuthConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildAuthConfig");
		// Forwards the List<string> from slot 2 to CollectStr; nothing is pushed, so Lua gets zero
		// results.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Needs three values: the instance, then a BinaryWriter and a List<string>, passed to
		// Write in that order with no result pushed.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GuildAuthConfig obj = (GuildAuthConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GuildAuthConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
