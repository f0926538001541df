/*
 * Exposes CharmConfig to Lua in the same way: Register binds method and field callbacks under the
 * name "CharmConfig". Instance fields id and point are read from and written to the object in
 * stack slot 1, with the new value taken from slot 3. The static m_dic and dic are reached without
 * a receiver, and Get is a static lookup by key. dic_Serialize, CollectStr and Write check their
 * argument counts and forward the arguments to the CharmConfig methods of the same names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class CharmConfigWrap
{
	/// <summary>
	/// Must be called on the Lua state before scripts refer to CharmConfig.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(CharmConfigWrap.dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(CharmConfigWrap.Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(CharmConfigWrap.CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(CharmConfigWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(CharmConfigWrap._CreateCharmConfig)),
			new LuaMethod("GetClassType", new LuaCSFunction(CharmConfigWrap.GetClassType))
		};
		// Only id and point are per-instance fields. dic is given no setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", new LuaCSFunction(CharmConfigWrap.get_id), new LuaCSFunction(CharmConfigWrap.set_id)),
			new LuaField("point", new LuaCSFunction(CharmConfigWrap.get_point), new LuaCSFunction(CharmConfigWrap.set_point)),
			new LuaField("m_dic", new LuaCSFunction(CharmConfigWrap.get_m_dic), new LuaCSFunction(CharmConfigWrap.set_m_dic)),
			new LuaField("dic", new LuaCSFunction(CharmConfigWrap.get_dic), null)
		};
		LuaScriptMgr.RegisterLib(L, "CharmConfig", typeof(CharmConfig), array, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCharmConfig(IntPtr L)
	{
		// New takes no arguments. Any argument count other than zero raises "invalid arguments to
		// method: CharmConfig.New".
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			CharmConfig obj = new CharmConfig();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			result = LuaDLL.luaL_error(L, "invalid arguments to method: CharmConfig.New");
		}
		return result;
	}

	private static Type classType = typeof(CharmConfig);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, CharmConfigWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharmConfig charmConfig = (CharmConfig)luaObject;
		// A null receiver is reported as an unknown member when slot 1 is a table, and as indexing
		// a nil value otherwise.
		if (charmConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name id");
			}
			return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		LuaScriptMgr.Push(L, charmConfig.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_point(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharmConfig charmConfig = (CharmConfig)luaObject;
		if (charmConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name point");
			}
			return LuaDLL.luaL_error(L, "attempt to index point on a nil value");
		}
		LuaScriptMgr.Push(L, charmConfig.point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// This is a static member, so slot 1 is ignored.
		LuaScriptMgr.PushObject(L, CharmConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, CharmConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharmConfig charmConfig = (CharmConfig)luaObject;
		if (charmConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name id");
			}
			return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		// The value in slot 3 is truncated to int, so 7.8 becomes 7. The setter pushes nothing.
		charmConfig.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_point(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		CharmConfig charmConfig = (CharmConfig)luaObject;
		if (charmConfig == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name point");
			}
			return LuaDLL.luaL_error(L, "attempt to index point on a nil value");
		}
		// point is handled the same way as id: 2.5 is stored as 2.
		charmConfig.point = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Replaces the dictionary for the whole class with the slot 3 object, fetched as
		// Dictionary<int, CharmConfig>.
		CharmConfig.m_dic = (Dictionary<int, CharmConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, CharmConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		// Needs exactly two arguments: the instance and the alias string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CharmConfig charmConfig = (CharmConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmConfig");
		string alias = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> d = charmConfig.dic_Serialize(alias);
		LuaScriptMgr.PushObject(L, d);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// One numeric key argument with no receiver. The key is truncated to int before
		// CharmConfig.Get, and the result is pushed as-is.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int key = (int)LuaScriptMgr.GetNumber(L, 1);
		CharmConfig charmConfig = CharmConfig.Get(key);
		LuaScriptMgr.PushObject(L, charmConfig);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		// Needs the instance and a List<string>. The method's effect goes to that list, and Lua
		// gets no result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CharmConfig charmConfig = (CharmConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmConfig");
		List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		charmConfig.CollectStr(list);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Needs the instance, a BinaryWriter and a List<string>, in that stack order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		CharmConfig charmConfig = (CharmConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmConfig");
		BinaryWriter w = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> globalStr = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		charmConfig.Write(w, globalStr);
		return 0;
	}
}
