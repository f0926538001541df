/*
 * Exposes the SevenDayRankReward table type to Lua: per-row fields (id, rank range, two string
 * arrays), the static m_dic and dic members, a static lookup Get, and three instance methods that
 * serialize or collect strings. Register passes method and field tables to
 * LuaScriptMgr.RegisterLib, and each callback reads its arguments from the Lua stack and returns
 * its result count. Instance accessors resolve the object from stack slot 1 and raise a Lua error
 * when it is missing. The static members ignore any object argument and read or assign the
 * class-level value directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class SevenDayRankRewardWrap
{
	public SevenDayRankRewardWrap()
	{
	}

	/// <summary>
	/// Cached Type pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(SevenDayRankReward);

	/// <summary>
	/// Registers the global name "SevenDayRankReward" in the given Lua state; the callbacks are
	/// reachable from scripts only after this runs.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(SevenDayRankRewardWrap.dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(SevenDayRankRewardWrap.Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(SevenDayRankRewardWrap.CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(SevenDayRankRewardWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(SevenDayRankRewardWrap._CreateSevenDayRankReward)),
			new LuaMethod("GetClassType", new LuaCSFunction(SevenDayRankRewardWrap.GetClassType))
		};
		// The "dic" entry has a null setter, so dic can be read from Lua but not assigned; every
		// other field here has a setter.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("id", new LuaCSFunction(SevenDayRankRewardWrap.get_id), new LuaCSFunction(SevenDayRankRewardWrap.set_id)),
			new LuaField("minrank", new LuaCSFunction(SevenDayRankRewardWrap.get_minrank), new LuaCSFunction(SevenDayRankRewardWrap.set_minrank)),
			new LuaField("maxrank", new LuaCSFunction(SevenDayRankRewardWrap.get_maxrank), new LuaCSFunction(SevenDayRankRewardWrap.set_maxrank)),
			new LuaField("levelreward", new LuaCSFunction(SevenDayRankRewardWrap.get_levelreward), new LuaCSFunction(SevenDayRankRewardWrap.set_levelreward)),
			new LuaField("towerreward", new LuaCSFunction(SevenDayRankRewardWrap.get_towerreward), new LuaCSFunction(SevenDayRankRewardWrap.set_towerreward)),
			new LuaField("m_dic", new LuaCSFunction(SevenDayRankRewardWrap.get_m_dic), new LuaCSFunction(SevenDayRankRewardWrap.set_m_dic)),
			new LuaField("dic", new LuaCSFunction(SevenDayRankRewardWrap.get_dic), null)
		};
		// The base type is object, so this binding inherits members from no other registered
		// wrapper.
		LuaScriptMgr.RegisterLib(L, "SevenDayRankReward", typeof(SevenDayRankReward), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSevenDayRankReward(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Only a zero-argument New() is accepted; any other argument count falls through to
		// luaL_error.
		if (num == 0)
		{
			SevenDayRankReward obj = new SevenDayRankReward();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: SevenDayRankReward.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SevenDayRankRewardWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter for id: slot 1 holds the row object, and its field is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		// A null object means slot 1 held no C# object; the error text then depends on whether
		// slot 1 is a plain table or something else.
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sevenDayRankReward.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minrank(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minrank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minrank on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sevenDayRankReward.minrank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxrank(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxrank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxrank on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sevenDayRankReward.maxrank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_levelreward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelreward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelreward on a nil value");
			}
		}
		// levelreward is pushed through PushArray as an array value, unlike the scalar fields
		// above.
		LuaScriptMgr.PushArray(L, sevenDayRankReward.levelreward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_towerreward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name towerreward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index towerreward on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, sevenDayRankReward.towerreward);
		return 1;
	}

	/// <summary>
	/// m_dic is static, so this getter reads nothing from the stack and returns the same dictionary
	/// whichever object it is read through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, SevenDayRankReward.m_dic);
		return 1;
	}

	/// <summary>
	/// dic is also static and is pushed the same way as m_dic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, SevenDayRankReward.dic);
		return 1;
	}

	/// <summary>
	/// Setter for id: the assigned value is in slot 3, after the object in slot 1 and the key in
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// The number is truncated toward zero by the int cast, so -2.7 becomes -2 and 3.9 becomes
		// 3.
		sevenDayRankReward.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minrank(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minrank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minrank on a nil value");
			}
		}
		sevenDayRankReward.minrank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxrank(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxrank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxrank on a nil value");
			}
		}
		sevenDayRankReward.maxrank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_levelreward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levelreward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levelreward on a nil value");
			}
		}
		// Slot 3 is read as a string array, which replaces the levelreward array wholesale.
		sevenDayRankReward.levelreward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_towerreward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)luaObject;
		if (sevenDayRankReward == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name towerreward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index towerreward on a nil value");
			}
		}
		sevenDayRankReward.towerreward = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns the static m_dic, ignoring the object in slot 1; the value in slot 3 must resolve to
	/// a Dictionary&lt;int, SevenDayRankReward&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		SevenDayRankReward.m_dic = (Dictionary<int, SevenDayRankReward>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, SevenDayRankReward>));
		return 0;
	}

	/// <summary>
	/// Called as row:dic_Serialize(text): slot 1 is the row, slot 2 the string, and the returned
	/// Dictionary&lt;object, object&gt; is pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "SevenDayRankReward");
		// The second argument is read as a Lua string and handed to dic_Serialize.
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> o = sevenDayRankReward.dic_Serialize(luaString);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static lookup called as SevenDayRankReward.Get(n) with no self: the single argument is
	/// truncated to an int, so Get(4.6) looks up key 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int num = (int)LuaScriptMgr.GetNumber(L, 1);
		SevenDayRankReward o = SevenDayRankReward.Get(num);
		// The value returned by SevenDayRankReward.Get is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// row:CollectStr(list) passes the List&lt;string&gt; from slot 2 to the row's CollectStr and
	/// returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "SevenDayRankReward");
		List<string> str = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		sevenDayRankReward.CollectStr(str);
		return 0;
	}

	/// <summary>
	/// row:Write(writer, list) needs three stack values: the row, a BinaryWriter and a
	/// List&lt;string&gt;, passed in that order to the instance Write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Any count other than three raises a Lua error before the objects are resolved.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SevenDayRankReward sevenDayRankReward = (SevenDayRankReward)LuaScriptMgr.GetNetObjectSelf(L, 1, "SevenDayRankReward");
		BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> str = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		sevenDayRankReward.Write(writer, str);
		return 0;
	}
}
