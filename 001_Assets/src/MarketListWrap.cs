/*
 * Exposes MarketList to Lua through LuaScriptMgr.RegisterLib, registering six callable methods and
 * five fields. The instance fields id, shopid and openlv resolve their receiver from stack slot 1
 * before reading or writing, while m_dic and dic are static and are pushed with no receiver check.
 * dic has no setter, so scripts can read it but cannot assign it; m_dic can be replaced wholesale
 * from Lua, which changes what all code reading MarketList.m_dic sees. Get is static and takes its
 * key straight from slot 1, whereas dic_Serialize, CollectStr and Write expect the instance first.
 */
using System;
using LuaInterface;

public class MarketListWrap
{
	static System.Type classType = typeof(MarketList);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMarketList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The null setter leaves dic read-only to scripts.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("shopid", get_shopid, set_shopid),
			new LuaField("openlv", get_openlv, set_openlv),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "MarketList", typeof(MarketList), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarketList(IntPtr L)
	{
		// Only New() with no arguments builds an instance; any argument raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MarketList obj = new MarketList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MarketList.New");
			return 0;
		}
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
		// Same receiver lookup and error split as the other field accessors: a table is reported
		// as an unknown member, and any other value as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarketList obj = (MarketList)o;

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
	static int get_shopid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarketList obj = (MarketList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shopid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shopid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.shopid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarketList obj = (MarketList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openlv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.openlv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so slot 1 is ignored and the class-wide dictionary is pushed whatever
		// value was indexed.
		LuaScriptMgr.PushObject(L, MarketList.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is likewise static and is pushed with no receiver check.
		LuaScriptMgr.PushObject(L, MarketList.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarketList obj = (MarketList)o;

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

		// The int cast truncates toward zero, so id = 12.7 stores 12.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shopid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarketList obj = (MarketList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shopid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shopid on a nil value");
			}
		}

		obj.shopid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarketList obj = (MarketList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openlv on a nil value");
			}
		}

		obj.openlv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Takes the value from slot 3 and replaces the static dictionary for every MarketList, not
		// just for the instance that was indexed.
		MarketList.m_dic = (System.Collections.Generic.Dictionary<int, MarketList>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MarketList>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two stack values are required: the instance and a string argument for dic_Serialize.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarketList obj = (MarketList)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarketList");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		// The returned Dictionary<object, object> is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static, so slot 1 holds the integer id itself: scripts call MarketList.Get(3)
		// with a dot, and an argument of 3.6 is truncated to 3 before the lookup.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		MarketList o = MarketList.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Expects the instance plus a List<string>, which is handed to CollectStr; nothing is
		// returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MarketList obj = (MarketList)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarketList");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three stack values are required: instance, BinaryWriter and List<string>, forwarded in
		// that order to MarketList.Write.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MarketList obj = (MarketList)LuaScriptMgr.GetNetObjectSelf(L, 1, "MarketList");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
