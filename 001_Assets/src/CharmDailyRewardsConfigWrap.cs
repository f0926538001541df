/*
 * Exposes CharmDailyRewardsConfig to Lua scripts through static callback functions. Register
 * builds one table of callable methods and one table of field accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the name "CharmDailyRewardsConfig", with object as the base type.
 * Each callback reads its arguments from the Lua stack, calls the matching member of the class and
 * returns how many results it pushed back. The instance accessors take the object from stack slot
 * 1. The static m_dic and dic accessors ignore the stack and share one dictionary across every
 * script.
 */
using System;
using LuaInterface;

public class CharmDailyRewardsConfigWrap
{
    public CharmDailyRewardsConfigWrap() {}
    /// <summary>
    /// Cached once so that GetClassType pushes the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(CharmDailyRewardsConfig);

	public static void Register(IntPtr L)
	{
        LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateCharmDailyRewardsConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

        // dic has no setter, so Lua can read it but not assign it. m_dic can be read and replaced.
        LuaField[] fields = new LuaField[]
        {
			new LuaField("id", get_id, set_id),
			new LuaField("point", get_point, set_point),
			new LuaField("rewards", get_rewards, set_rewards),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "CharmDailyRewardsConfig", typeof(CharmDailyRewardsConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute, together with each callback being static, lets native Lua code call back into
	/// managed code under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCharmDailyRewardsConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an object. Any argument count, such as New(5),
		// raises the Lua error below instead.
		if (count == 0)
		{
			CharmDailyRewardsConfig obj = new CharmDailyRewardsConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: CharmDailyRewardsConfig.New");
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
		CharmDailyRewardsConfig o = (CharmDailyRewardsConfig)obj;

		// A failed lookup gets one of two messages: "unknown member name" when slot 1 holds a
		// plain Lua table, and "attempt to index … on a nil value" for anything else.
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
		CharmDailyRewardsConfig o = (CharmDailyRewardsConfig)obj;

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
		CharmDailyRewardsConfig o = (CharmDailyRewardsConfig)obj;

		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rewards");
			else
				LuaDLL.luaL_error(L, "attempt to index rewards on a nil value");
		}

		// Pushes the string array through PushArray rather than PushObject.
		LuaScriptMgr.PushArray(L, o.rewards);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Reads the static field, so no instance on the stack is needed or checked.
		LuaScriptMgr.PushObject(L, CharmDailyRewardsConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, CharmDailyRewardsConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = null;

		obj = LuaScriptMgr.GetLuaObject(L, 1);
		CharmDailyRewardsConfig o = (CharmDailyRewardsConfig)obj;

		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// The new value comes from slot 3, and slot 2 is never read. Lua numbers are doubles, so
		// the cast truncates toward zero: 3.7 becomes 3 and -2.5 becomes -2.
		o.id = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_point(IntPtr L)
	{
		object obj = null;

		obj = LuaScriptMgr.GetLuaObject(L, 1);
		CharmDailyRewardsConfig o = (CharmDailyRewardsConfig)obj;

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
		CharmDailyRewardsConfig o = (CharmDailyRewardsConfig)obj;

		if (o == null)
		{			
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rewards");
			else
				LuaDLL.luaL_error(L, "attempt to index rewards on a nil value");
		}

		o.rewards = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary, so the new one is seen by every instance and by later
		// Get calls made from C# or Lua.
		CharmDailyRewardsConfig.m_dic = (System.Collections.Generic.Dictionary<System.Int32, CharmDailyRewardsConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32, CharmDailyRewardsConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Exactly two arguments are expected: the object itself and a string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CharmDailyRewardsConfig obj = (CharmDailyRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmDailyRewardsConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated like the setters' values, so Get(4.9) looks up id 4. Whatever Get
		// returns is pushed unchanged.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		CharmDailyRewardsConfig o = CharmDailyRewardsConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CharmDailyRewardsConfig obj = (CharmDailyRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmDailyRewardsConfig");
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		// The call fills or reads the caller's list in place and pushes nothing, so the callback
		// returns 0.
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// The three arguments are the object, a BinaryWriter and a string list, in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		CharmDailyRewardsConfig obj = (CharmDailyRewardsConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CharmDailyRewardsConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
