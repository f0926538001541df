/*
 * Binds CharmRewardsConfig into Lua with the same layout as its daily-rewards counterpart.
 * Register lists six callable entries (dic_Serialize, Get, CollectStr, Write, New, GetClassType)
 * and five field accessors, then registers them under "CharmRewardsConfig". Instance accessors
 * resolve the object from slot 1 and raise a Lua error when that fails. The accessors for m_dic
 * and dic touch the class's static dictionary, which is shared by every instance. Each callback's
 * return value is the number of values it leaves on the Lua stack.
 */
using System;
using LuaInterface;

public class CharmRewardsConfigWrap
{
    public CharmRewardsConfigWrap() {}
    private static Type classType = typeof(CharmRewardsConfig);

	public static void Register(IntPtr L)
	{
        LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateCharmRewardsConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

        // The null setter for dic makes it read-only from scripts. The other four fields accept
        // assignment.
        LuaField[] fields = new LuaField[]
        {
			new LuaField("id", get_id, set_id),
			new LuaField("point", get_point, set_point),
			new LuaField("rewards", get_rewards, set_rewards),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "CharmRewardsConfig", typeof(CharmRewardsConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCharmRewardsConfig(IntPtr L)
	{
		// lua_gettop gives the argument count. Zero constructs an object, and any other count
		// raises an error naming the New method.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CharmRewardsConfig obj = new CharmRewardsConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: CharmRewardsConfig.New");
		return 0;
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
		object obj = null;

		obj = LuaScriptMgr.GetLuaObject(L, 1);
		CharmRewardsConfig o = (CharmRewardsConfig)obj;

		// Slot 1 holding a table tells the "unknown member name" case apart from a nil or
		// non-object value.
		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		LuaScriptMgr.Push(L, o.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_point(IntPtr L)
	{
		object obj = null;

		obj = LuaScriptMgr.GetLuaObject(L, 1);
		CharmRewardsConfig o = (CharmRewardsConfig)obj;

		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name point");
			else
				LuaDLL.luaL_error(L, "attempt to index point on a nil value");
		}

		LuaScriptMgr.Push(L, o.point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewards(IntPtr L)
	{
		object obj = null;

		obj = LuaScriptMgr.GetLuaObject(L, 1);
		CharmRewardsConfig o = (CharmRewardsConfig)obj;

		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rewards");
			else
				LuaDLL.luaL_error(L, "attempt to index rewards on a nil value");
		}

		// Exposes rewards to Lua as an array via PushArray.
		LuaScriptMgr.PushArray(L, o.rewards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, CharmRewardsConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Static access, so the value is the same whichever object the script indexed.
		LuaScriptMgr.PushObject(L, CharmRewardsConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = null;

		obj = LuaScriptMgr.GetLuaObject(L, 1);
		CharmRewardsConfig o = (CharmRewardsConfig)obj;

		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// The assigned value sits at slot 3, and slot 2 is skipped. The double-to-Int32 cast drops
		// the fraction: 12.9 becomes 12.
		o.id = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_point(IntPtr L)
	{
		object obj = null;

		obj = LuaScriptMgr.GetLuaObject(L, 1);
		CharmRewardsConfig o = (CharmRewardsConfig)obj;

		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name point");
			else
				LuaDLL.luaL_error(L, "attempt to index point on a nil value");
		}

		o.point = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewards(IntPtr L)
	{
		object obj = null;

		obj = LuaScriptMgr.GetLuaObject(L, 1);
		CharmRewardsConfig o = (CharmRewardsConfig)obj;

		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rewards");
			else
				LuaDLL.luaL_error(L, "attempt to index rewards on a nil value");
		}

		// GetArrayString converts the Lua value into a string array that replaces the whole
		// rewards array.
		o.rewards = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Assigning here swaps the dictionary for all CharmRewardsConfig objects at once.
		CharmRewardsConfig.m_dic = (System.Collections.Generic.Dictionary<System.Int32, CharmRewardsConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, CharmRewardsConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Slot 1 is the object and slot 2 the string argument. A different count is rejected
		// before any conversion.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CharmRewardsConfig obj = (CharmRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmRewardsConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A fractional id is truncated before the lookup, for example 7.2 becomes 7.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		CharmRewardsConfig o = CharmRewardsConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Takes the object and a List<string>, and returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CharmRewardsConfig obj = (CharmRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmRewardsConfig");
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Needs exactly the object, a BinaryWriter and a string list. The output goes through the
		// writer, so no Lua results are pushed.
		LuaScriptMgr.CheckArgsCount(L, 3);
		CharmRewardsConfig obj = (CharmRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmRewardsConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
