using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class GetShowConfigWrap
{
	/// <summary>
	/// Cached once and returned by GetClassType, so scripts can get the GetShowConfig Type without
	/// building an instance.
	/// </summary>
	private static Type classType = typeof(GetShowConfig);

	/// <summary>
	/// Binds the tables below under the global name GetShowConfig; scripts that use that name
	/// before this call find nothing registered.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGetShowConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Id and Type are per-instance numeric fields, m_dic is static and settable, and dic has
		// no setter, so Lua can only read it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GetShowConfig", typeof(GetShowConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGetShowConfig(IntPtr L)
	{
		// Only a call with no arguments builds an object; GetShowConfig.New(5) raises the error
		// instead.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GetShowConfig obj = new GetShowConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GetShowConfig.New");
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
	static int get_Id(IntPtr L)
	{
		// The receiver comes from slot 1; if it is not a live GetShowConfig, a table receiver is
		// reported as an unknown member Id and any other value as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetShowConfig obj = (GetShowConfig)o;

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

		// Id is pushed as a Lua number and the one pushed value is reported by returning 1.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetShowConfig obj = (GetShowConfig)o;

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
	static int get_m_dic(IntPtr L)
	{
		// Static field, so no receiver check runs; every read returns the same shared dictionary.
		LuaScriptMgr.PushObject(L, GetShowConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GetShowConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetShowConfig obj = (GetShowConfig)o;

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

		// GetNumber yields a Lua number and the int cast truncates toward zero, so assigning 3.7
		// stores 3 and -2.5 stores -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GetShowConfig obj = (GetShowConfig)o;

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

		// Same truncating conversion as Id, taken from slot 3 because slot 2 holds the key name.
		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replacing m_dic swaps the single int-keyed table for every GetShowConfig user at once.
		GetShowConfig.m_dic = (Dictionary<int, GetShowConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, GetShowConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two slots: the receiver, so Lua must call obj:dic_Serialize(name), and the string
		// argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetShowConfig obj = (GetShowConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GetShowConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key is truncated to an int before lookup, so GetShowConfig.Get(4.9) searches for 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GetShowConfig o = GetShowConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GetShowConfig obj = (GetShowConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GetShowConfig");
		List<string> arg0 = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(arg0);
		// No value is pushed, so the zero return gives Lua nothing back.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Receiver, a BinaryWriter and a string list, in that order; a different count fails
		// before any cast runs.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GetShowConfig obj = (GetShowConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GetShowConfig");
		BinaryWriter arg0 = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> arg1 = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
