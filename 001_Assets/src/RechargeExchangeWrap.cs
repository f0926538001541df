/*
 * Exposes the RechargeExchange row type to Lua in the same way: Register lists the method
 * callbacks and the field accessors, and LuaScriptMgr installs them under the name
 * RechargeExchange. The instance fields are the two floats costmoney and costmoney_en. Shared
 * state is the static m_dic, keyed by float, plus a read-only dic. Get looks rows up by a float
 * key, so Lua numbers are narrowed to single precision before the lookup. Each callback returns
 * the count of values it pushed.
 */
using System;
using LuaInterface;

public class RechargeExchangeWrap
{
	/// <summary>
	/// Cached Type pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(RechargeExchange);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateRechargeExchange),
			new LuaMethod("GetClassType", GetClassType),
		};

		// dic is registered without a setter, while m_dic can be read and replaced from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("costmoney", get_costmoney, set_costmoney),
			new LuaField("costmoney_en", get_costmoney_en, set_costmoney_en),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};
		LuaScriptMgr.RegisterLib(L, "RechargeExchange", typeof(RechargeExchange), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRechargeExchange(IntPtr L)
	{
		// Only an argument-free RechargeExchange.New() builds an object; any argument raises the
		// error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RechargeExchange obj = new RechargeExchange();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else 
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RechargeExchange.New");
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
	static int get_costmoney(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RechargeExchange obj = (RechargeExchange)o;
		// Null means slot 1 was not a RechargeExchange; a Lua table gets the unknown-member
		// message, other values the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name costmoney");
			else
				LuaDLL.luaL_error(L, "attempt to index costmoney on a nil value");
		}
		LuaScriptMgr.Push(L, obj.costmoney);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_costmoney_en(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RechargeExchange obj = (RechargeExchange)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name costmoney_en");
			else
				LuaDLL.luaL_error(L, "attempt to index costmoney_en on a nil value");
		}
		LuaScriptMgr.Push(L, obj.costmoney_en);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, RechargeExchange.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, RechargeExchange.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costmoney(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RechargeExchange obj = (RechargeExchange)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name costmoney");
			else
				LuaDLL.luaL_error(L, "attempt to index costmoney on a nil value");
		}
		// The Lua number in slot 3 is narrowed to float, so a value such as 6.99 is stored as the
		// nearest single-precision value, not exactly.
		obj.costmoney = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costmoney_en(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RechargeExchange obj = (RechargeExchange)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name costmoney_en");
			else
				LuaDLL.luaL_error(L, "attempt to index costmoney_en on a nil value");
		}
		obj.costmoney_en = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static float-keyed dictionary shared by all rows; slot 3 must hold a
		// Dictionary<float, RechargeExchange>.
		RechargeExchange.m_dic = (System.Collections.Generic.Dictionary<System.Single, RechargeExchange>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Single, RechargeExchange>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RechargeExchange obj = (RechargeExchange)LuaScriptMgr.GetNetObjectSelf(L, 1, "RechargeExchange");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key is narrowed to float before RechargeExchange.Get runs, and no rounding tolerance
		// is added here, so a match depends on the narrowed value.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		RechargeExchange o = RechargeExchange.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is the receiver and slot 2 the List<string>; nothing is pushed back.
		RechargeExchange obj = (RechargeExchange)LuaScriptMgr.GetNetObjectSelf(L, 1, "RechargeExchange");
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Receiver, BinaryWriter and List<string> sit in slots 1 to 3, matching Write's parameter
		// order.
		RechargeExchange obj = (RechargeExchange)LuaScriptMgr.GetNetObjectSelf(L, 1, "RechargeExchange");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
