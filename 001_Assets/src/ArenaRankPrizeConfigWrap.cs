/*
 * Exposes the ArenaRankPrizeConfig class to Lua scripts through LuaInterface, so scripts can
 * construct configs, read and write their fields, and call their methods. Register builds one
 * table of callable methods and one table of field accessors and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "ArenaRankPrizeConfig". Each accessor reads its
 * target object from Lua stack slot 1 and raises a Lua error when that slot holds no matching
 * object. Method wrappers check the argument count, convert the stack slots to C# values, forward
 * the call to the real object or static method, and push any result back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using UnityEngine;

public class ArenaRankPrizeConfigWrap
{
	public ArenaRankPrizeConfigWrap()
	{
	}

	/// <summary>
	/// Cached once per type so GetClassType pushes the same Type object on every call instead of
	/// evaluating typeof each time.
	/// </summary>
	private static System.Type classType = typeof(ArenaRankPrizeConfig);

	/// <summary>
	/// Must run against a live Lua state before any script uses ArenaRankPrizeConfig, because the
	/// Lua-side table only exists after RegisterLib has been called.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The string in each LuaMethod is the name Lua scripts call; "New" is bound to the
		// constructor wrapper rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[] { new LuaMethod("dic_Serialize", dic_Serialize), new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr), new LuaMethod("Write", Write), new LuaMethod("New", _CreateArenaRankPrizeConfig), new LuaMethod("GetClassType", GetClassType)
		};
		// Each entry pairs a getter with a setter; dic is given a null setter, so Lua can read it
		// but not assign it, while m_dic and dic are static members exposed alongside the
		// per-instance fields.
		LuaField[] fields = new LuaField[] { new LuaField("id", get_id, set_id), new LuaField("minRank", get_minRank, set_minRank),
			new LuaField("maxRank", get_maxRank, set_maxRank), new LuaField("prize", get_prize, set_prize), new LuaField("victory", get_victory, set_victory),
			new LuaField("failure", get_failure, set_failure), new LuaField("m_dic", get_m_dic, set_m_dic), new LuaField("dic", get_dic, null)
		};

		// The final argument names object as the base type, so no other wrapped C# class is
		// registered as a parent here.
		LuaScriptMgr.RegisterLib(L, "ArenaRankPrizeConfig", typeof(ArenaRankPrizeConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateArenaRankPrizeConfig(IntPtr L)
	{
		// Only the zero-argument form is supported; calling New with any arguments raises a Lua
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ArenaRankPrizeConfig obj = new ArenaRankPrizeConfig();
			LuaScriptMgr.PushObject(L, obj);
			// A Lua C function returns how many values it pushed, so 1 here means the new object
			// is the single result.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ArenaRankPrizeConfig.New");
		}

		// Reached only if luaL_error returns control, in which case no value is handed back to
		// Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		// Slot 1 is the object being indexed; a non-null object of another type makes the C# cast
		// throw, while null passes through to the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			// The message depends on what slot 1 held: a plain Lua table means the member name is
			// not known, anything else is treated as indexing nil.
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
	private static int get_minRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name minRank");
			else
				LuaDLL.luaL_error(L, "attempt to index minRank on a nil value");
		}

		LuaScriptMgr.Push(L, obj.minRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxRank");
			else
				LuaDLL.luaL_error(L, "attempt to index maxRank on a nil value");
		}

		LuaScriptMgr.Push(L, obj.maxRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prize");
			else
				LuaDLL.luaL_error(L, "attempt to index prize on a nil value");
		}

		// prize is a string array (its setter uses GetArrayString), so it is pushed with PushArray
		// rather than as a scalar.
		LuaScriptMgr.PushArray(L, obj.prize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_victory(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name victory");
			else
				LuaDLL.luaL_error(L, "attempt to index victory on a nil value");
		}

		LuaScriptMgr.PushArray(L, obj.victory);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_failure(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name failure");
			else
				LuaDLL.luaL_error(L, "attempt to index failure on a nil value");
		}

		LuaScriptMgr.PushArray(L, obj.failure);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so the stack is not read and the same dictionary is returned whichever
		// object is indexed.
		LuaScriptMgr.PushObject(L, ArenaRankPrizeConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		// dic is also static; with no setter registered, this getter is the only Lua access to it.
		LuaScriptMgr.PushObject(L, ArenaRankPrizeConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// The new value is taken from slot 3, with slot 1 the object; the double-to-int cast
		// truncates toward zero, so 3.7 stores 3 and -2.5 stores -2.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name minRank");
			else
				LuaDLL.luaL_error(L, "attempt to index minRank on a nil value");
		}

		// No ordering against maxRank is enforced here, so a script can set minRank above maxRank.
		obj.minRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxRank");
			else
				LuaDLL.luaL_error(L, "attempt to index maxRank on a nil value");
		}

		// Truncated the same way as minRank, so a Lua value of 10.9 becomes a maxRank of 10.
		obj.maxRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prize");
			else
				LuaDLL.luaL_error(L, "attempt to index prize on a nil value");
		}

		// The field is replaced by the array built from slot 3; the previous array is not merged
		// with the new one.
		obj.prize = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_victory(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name victory");
			else
				LuaDLL.luaL_error(L, "attempt to index victory on a nil value");
		}

		obj.victory = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_failure(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name failure");
			else
				LuaDLL.luaL_error(L, "attempt to index failure on a nil value");
		}

		obj.failure = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Assigning here replaces the one static dictionary behind every ArenaRankPrizeConfig, not
		// a field of a single object.
		ArenaRankPrizeConfig.m_dic = (Dictionary<int, ArenaRankPrizeConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, ArenaRankPrizeConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		// Exactly two slots are expected: the object itself in slot 1 and the string argument in
		// slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaRankPrizeConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The returned dictionary is pushed as a C# object reference rather than turned into a Lua
		// table.
		Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Get is static, so slot 1 holds the key rather than an object; a key of 5.9 is looked up
		// as 5.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		ArenaRankPrizeConfig o = ArenaRankPrizeConfig.Get(arg0);
		// Whatever ArenaRankPrizeConfig.Get returns for the key is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaRankPrizeConfig");
		// The list argument must be a C# List<string> object passed in from Lua, not a Lua table.
		List<string> arg0 = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(arg0);
		// Returns 0 because CollectStr produces no value for Lua; its effect is on the list
		// argument.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Three slots are required: the object, a BinaryWriter and a List<string>, in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ArenaRankPrizeConfig obj = (ArenaRankPrizeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaRankPrizeConfig");
		BinaryWriter arg0 = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> arg1 = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		obj.Write(arg0, arg1);
		// Nothing is pushed, so the Lua call returns no values once Write has finished with the
		// writer.
		return 0;
	}
}
