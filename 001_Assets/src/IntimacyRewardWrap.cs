/*
 * Exposes IntimacyReward to Lua by registering a library table whose methods and fields are backed
 * by the static callbacks below. Register must run on a Lua state before scripts can use the name
 * IntimacyReward. Each callback reads its arguments from the Lua stack, forwards them to the C#
 * object or its statics, and returns how many results it pushed. Instance fields take the wrapped
 * object from stack slot 1, while m_dic and dic are static and never read it. Instance methods
 * require an exact argument count that includes the receiver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class IntimacyRewardWrap
{
	public IntimacyRewardWrap()
	{
	}

	/// <summary>
	/// Type object handed back to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(IntimacyReward);

	/// <summary>
	/// Builds the method and field tables and registers them under the global library name
	/// IntimacyReward, with object as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Pairs each Lua name with its callback; "New" maps to _CreateIntimacyReward, so scripts
		// construct instances with IntimacyReward.New().
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(IntimacyRewardWrap.dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(IntimacyRewardWrap.Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(IntimacyRewardWrap.CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(IntimacyRewardWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(IntimacyRewardWrap._CreateIntimacyReward)),
			new LuaMethod("GetClassType", new LuaCSFunction(IntimacyRewardWrap.GetClassType))
		};
		// Each field pairs a getter with a setter; dic passes null for its setter, so scripts can
		// read it but Register binds no assignment callback for it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", new LuaCSFunction(IntimacyRewardWrap.get_id), new LuaCSFunction(IntimacyRewardWrap.set_id)),
			new LuaField("needcondition", new LuaCSFunction(IntimacyRewardWrap.get_needcondition), new LuaCSFunction(IntimacyRewardWrap.set_needcondition)),
			new LuaField("reward", new LuaCSFunction(IntimacyRewardWrap.get_reward), new LuaCSFunction(IntimacyRewardWrap.set_reward)),
			new LuaField("description", new LuaCSFunction(IntimacyRewardWrap.get_description), new LuaCSFunction(IntimacyRewardWrap.set_description)),
			new LuaField("m_dic", new LuaCSFunction(IntimacyRewardWrap.get_m_dic), new LuaCSFunction(IntimacyRewardWrap.set_m_dic)),
			new LuaField("dic", new LuaCSFunction(IntimacyRewardWrap.get_dic), null)
		};
		LuaScriptMgr.RegisterLib(L, "IntimacyReward", typeof(IntimacyReward), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateIntimacyReward(IntPtr L)
	{
		// lua_gettop is the number of arguments passed, and New accepts none, so
		// IntimacyReward.New(1) reaches the error below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			IntimacyReward o = new IntimacyReward();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// luaL_error raises a Lua error; the int is returned only to satisfy the callback
		// signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: IntimacyReward.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, IntimacyRewardWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		// Slot 1 holds the value being indexed; casting a null result gives null, which the next
		// check catches.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntimacyReward intimacyReward = (IntimacyReward)luaObject;
		if (intimacyReward == null)
		{
			// Separates indexing a plain Lua table, reported as an unknown member, from indexing
			// nil or any other non-object value.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name id");
			}
			return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		LuaScriptMgr.Push(L, intimacyReward.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needcondition(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntimacyReward intimacyReward = (IntimacyReward)luaObject;
		if (intimacyReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needcondition");
			}
			return LuaDLL.luaL_error(L, "attempt to index needcondition on a nil value");
		}
		// needcondition and reward go to Lua through PushArray rather than as single object
		// handles.
		LuaScriptMgr.PushArray(L, intimacyReward.needcondition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_reward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntimacyReward intimacyReward = (IntimacyReward)luaObject;
		if (intimacyReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name reward");
			}
			return LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
		}
		LuaScriptMgr.PushArray(L, intimacyReward.reward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_description(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntimacyReward intimacyReward = (IntimacyReward)luaObject;
		if (intimacyReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name description");
			}
			return LuaDLL.luaL_error(L, "attempt to index description on a nil value");
		}
		LuaScriptMgr.Push(L, intimacyReward.description);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so no receiver is read from the stack and any caller sees the same
		// dictionary.
		LuaScriptMgr.PushObject(L, IntimacyReward.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, IntimacyReward.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntimacyReward intimacyReward = (IntimacyReward)luaObject;
		if (intimacyReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name id");
			}
			return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		// Setters take the new value from slot 3, with the object in slot 1; the int cast
		// truncates toward zero, so 4.7 stores 4 and -4.7 stores -4.
		intimacyReward.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needcondition(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntimacyReward intimacyReward = (IntimacyReward)luaObject;
		if (intimacyReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needcondition");
			}
			return LuaDLL.luaL_error(L, "attempt to index needcondition on a nil value");
		}
		// The Lua array at slot 3 is converted element by element to int.
		intimacyReward.needcondition = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_reward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntimacyReward intimacyReward = (IntimacyReward)luaObject;
		if (intimacyReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name reward");
			}
			return LuaDLL.luaL_error(L, "attempt to index reward on a nil value");
		}
		intimacyReward.reward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_description(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		IntimacyReward intimacyReward = (IntimacyReward)luaObject;
		if (intimacyReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name description");
			}
			return LuaDLL.luaL_error(L, "attempt to index description on a nil value");
		}
		intimacyReward.description = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Static field: slot 1 is not checked, and the value at slot 3 is fetched as a
		// Dictionary<int, IntimacyReward>.
		IntimacyReward.m_dic = (Dictionary<int, IntimacyReward>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, IntimacyReward>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		// Two arguments including the receiver, as in obj:dic_Serialize(str); any other count is
		// rejected before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		IntimacyReward intimacyReward = (IntimacyReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "IntimacyReward");
		string str = LuaScriptMgr.GetLuaString(L, 2);
		// The resulting Dictionary<object, object> is pushed as an object handle, not converted
		// into a Lua table.
		Dictionary<object, object> o = intimacyReward.dic_Serialize(str);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// Static lookup: exactly one argument, the key, with no receiver, as in
		// IntimacyReward.Get(3); the key is truncated to int.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int key = (int)LuaScriptMgr.GetNumber(L, 1);
		IntimacyReward o = IntimacyReward.Get(key);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IntimacyReward intimacyReward = (IntimacyReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "IntimacyReward");
		List<string> obj = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		// Nothing is pushed, so the call yields no Lua values; its effect is whatever CollectStr
		// does to the object or the list passed in.
		intimacyReward.CollectStr(obj);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Three arguments in order: the receiver, a BinaryWriter and a List<string>.
		LuaScriptMgr.CheckArgsCount(L, 3);
		IntimacyReward intimacyReward = (IntimacyReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "IntimacyReward");
		BinaryWriter bw = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> strList = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		intimacyReward.Write(bw, strList);
		return 0;
	}
}
