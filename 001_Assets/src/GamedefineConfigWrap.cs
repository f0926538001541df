using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class GamedefineConfigWrap
{
	/// <summary>
	/// Cached once per process and handed back by GetClassType, so Lua receives the Type object for
	/// GamedefineConfig without any instance existing.
	/// </summary>
	private static Type classType = typeof(GamedefineConfig);

	/// <summary>
	/// Must run against a live Lua state before any script refers to the global name
	/// GamedefineConfig; RegisterLib binds both tables below under that name, with object as the
	/// base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGamedefineConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter; dic is given a null setter, so Lua can read it
		// but has no setter to assign through.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mDef", get_mDef, set_mDef),
			new LuaField("mValue", get_mValue, set_mValue),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GamedefineConfig", typeof(GamedefineConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGamedefineConfig(IntPtr L)
	{
		// lua_gettop counts the arguments Lua passed; New accepts only an empty call, so
		// GamedefineConfig.New(1) ends in the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GamedefineConfig obj = new GamedefineConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GamedefineConfig.New");
		}

		// luaL_error raises a Lua error rather than returning normally; this return only gives the
		// method a value on every path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDef(IntPtr L)
	{
		// Slot 1 holds the receiver of the index access; a null result is split below, with a
		// table receiver reported as an unknown member and anything else as indexing a nil value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GamedefineConfig obj = (GamedefineConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDef on a nil value");
			}
		}

		// Each wrapper returns the number of values it pushed onto the Lua stack, here one string.
		LuaScriptMgr.Push(L, obj.mDef);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GamedefineConfig obj = (GamedefineConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so this getter reads no stack slot and gives the same dictionary
		// whatever receiver Lua supplies.
		LuaScriptMgr.PushObject(L, GamedefineConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GamedefineConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDef(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GamedefineConfig obj = (GamedefineConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mDef");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mDef on a nil value");
			}
		}

		// Assignment arrives as receiver, key, value, so the new string sits in slot 3 while the
		// key in slot 2 is not read.
		obj.mDef = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GamedefineConfig obj = (GamedefineConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mValue on a nil value");
			}
		}

		obj.mValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Slot 3 is fetched as a string-keyed dictionary of GamedefineConfig; since m_dic is
		// static, assigning it from any receiver replaces the one table every caller sees.
		GamedefineConfig.m_dic = (Dictionary<string, GamedefineConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<string, GamedefineConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// The count of two includes the receiver, so Lua must use the colon form,
		// obj:dic_Serialize(name), to put the object in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GamedefineConfig obj = (GamedefineConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GamedefineConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static, so its single argument is the lookup key and Lua calls it with a dot,
		// GamedefineConfig.Get(key), with no receiver slot.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		GamedefineConfig o = GamedefineConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GamedefineConfig obj = (GamedefineConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GamedefineConfig");
		List<string> arg0 = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(arg0);
		// Nothing is pushed back, so Lua gets no result from CollectStr; the list it passed in is
		// the same object handed to the C# method.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three slots are required: receiver, a BinaryWriter and a string list, each taken from
		// userdata in Lua's argument order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GamedefineConfig obj = (GamedefineConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GamedefineConfig");
		BinaryWriter arg0 = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> arg1 = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
