/*
 * Binds the RankReward row type to Lua through LuaInterface. Register hands LuaScriptMgr two
 * tables under the name RankReward. One holds method callbacks: the static lookup Get, the
 * instance calls dic_Serialize, CollectStr and Write, and a constructor that takes no arguments.
 * The other holds getter and setter callbacks for the four instance fields and the static m_dic
 * and dic. Each callback reads its arguments from the Lua stack, calls or touches the C# member,
 * pushes any result and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class RankRewardWrap
{
	/// <summary>
	/// Cached System.Type that GetClassType pushes, so every call hands Lua the same Type object
	/// for RankReward.
	/// </summary>
	private static Type classType = typeof(RankReward);

	/// <summary>
	/// Registers the library on Lua state L; the strings in regs and fields are the names scripts
	/// use, and the final argument gives object as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateRankReward),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter with a setter; dic passes null for its setter, so it has no
		// assignment callback and is read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("minrank", get_minrank, set_minrank),
			new LuaField("maxrank", get_maxrank, set_maxrank),
			new LuaField("reward", get_reward, set_reward),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};
		LuaScriptMgr.RegisterLib(L, "RankReward", typeof(RankReward), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRankReward(IntPtr L)
	{
		// lua_gettop counts the arguments passed; only an empty call is accepted, so
		// RankReward.New() pushes a fresh object while RankReward.New(1) raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RankReward obj = new RankReward();
			LuaScriptMgr.PushObject(L, obj);
			// The return value is the number of results left for Lua, here the one new object.
			return 1;
		}
		else 
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RankReward.New");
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
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankReward obj = (RankReward)o;
		// A null here means slot 1 did not resolve to a RankReward; the Lua type chooses the
		// message, so a plain table gets "unknown member name id" and anything else, such as nil,
		// gets "attempt to index".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minrank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankReward obj = (RankReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name minrank");
			else
				LuaDLL.luaL_error(L, "attempt to index minrank on a nil value");
		}
		LuaScriptMgr.Push(L, obj.minrank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxrank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankReward obj = (RankReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxrank");
			else
				LuaDLL.luaL_error(L, "attempt to index maxrank on a nil value");
		}
		LuaScriptMgr.Push(L, obj.maxrank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankReward obj = (RankReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name reward");
			else
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
		}
		// reward is a string array, so it goes through PushArray instead of Push.
		LuaScriptMgr.PushArray(L, obj.reward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// No stack slot is read; the static dictionary shared by all RankReward rows is pushed
		// whatever object it was reached through.
		LuaScriptMgr.PushObject(L, RankReward.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, RankReward.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankReward obj = (RankReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		// In a field assignment slot 1 is the object, slot 2 the field name and slot 3 the new
		// value; the int cast drops any fraction, so assigning 5.8 stores 5.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minrank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankReward obj = (RankReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name minrank");
			else
				LuaDLL.luaL_error(L, "attempt to index minrank on a nil value");
		}
		obj.minrank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxrank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankReward obj = (RankReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxrank");
			else
				LuaDLL.luaL_error(L, "attempt to index maxrank on a nil value");
		}
		obj.maxrank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RankReward obj = (RankReward)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name reward");
			else
				LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
		}
		// GetArrayString turns the value in slot 3 into the string[] held in reward.
		obj.reward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Assignment replaces the static dictionary for every RankReward, not a field of one
		// object; slot 3 is read as a Dictionary<int, RankReward>.
		RankReward.m_dic = (System.Collections.Generic.Dictionary<int, RankReward>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RankReward>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Exactly two slots: the receiver from a colon call in slot 1 and the string argument in
		// slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RankReward obj = (RankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankReward");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Get is static, so slot 1 is the key itself; it is truncated to int before RankReward.Get
		// runs, and its result is pushed as returned.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		RankReward o = RankReward.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		RankReward obj = (RankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankReward");
		// Slot 2 must hold a List<string> object; CollectStr pushes nothing back, so the callback
		// returns 0.
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three slots in the order Write takes them: receiver, BinaryWriter, then List<string>.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RankReward obj = (RankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "RankReward");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
