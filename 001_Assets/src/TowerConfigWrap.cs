/*
 * Exposes TowerConfig to Lua scripts through LuaInterface. Register puts method callbacks and
 * getter/setter pairs in tables and passes them to LuaScriptMgr.RegisterLib under the Lua name
 * "TowerConfig". Each callback reads its arguments from the Lua stack L, converts them to .NET
 * values, calls or touches the matching TowerConfig member, and pushes any result back. Its int
 * return is the count of values it pushed. Instance accessors find the object at stack index 1,
 * setters read the new value at index 3, and the static m_dic and dic accessors ignore any
 * instance.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TowerConfigWrap
{
	/// <summary>
	/// Must run against a Lua state before scripts on that state can use TowerConfig.New,
	/// TowerConfig.Get or the field names listed below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps each Lua-visible name to its callback. The Lua name "New" maps to
		// _CreateTowerConfig, so scripts construct instances with TowerConfig.New().
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateTowerConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with a getter and a setter. dic has a null setter, so
		// Lua can read it but no assignment callback exists for it.
		LuaField[] field = new LuaField[]
		{
			new LuaField("floor", get_floor, set_floor),
			new LuaField("gate", get_gate, set_gate),
			new LuaField("mapid", get_mapid, set_mapid),
			new LuaField("indexid", get_indexid, set_indexid),
			new LuaField("boss", get_boss, set_boss),
			new LuaField("gateprize", get_gateprize, set_gateprize),
			new LuaField("floorprize", get_floorprize, set_floorprize),
			new LuaField("fristprize", get_fristprize, set_fristprize),
			new LuaField("time", get_time, set_time),
			new LuaField("RecommendBattlePoint", get_RecommendBattlePoint, set_RecommendBattlePoint),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers the library with object as the base type, alongside the methods and fields
		// above.
		LuaScriptMgr.RegisterLib(L, "TowerConfig", typeof(TowerConfig), reg, field, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTowerConfig(IntPtr L)
	{
		// Only a call with zero arguments is accepted. For example, TowerConfig.New() yields one
		// new object, while TowerConfig.New(5) raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TowerConfig obj = new TowerConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// In standard Lua, luaL_error raises the error and does not return, so the return 0
			// below only completes the method's paths for C#.
			LuaDLL.luaL_error(L, "invalid arguments to method: TowerConfig.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object so Lua code can get the .NET type of TowerConfig.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Cached once for the class, so GetClassType does not call typeof on each call.
	/// </summary>
	static Type classType = typeof(TowerConfig);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_floor(IntPtr L)
	{
		// The object comes from stack index 1. If that slot holds no TowerConfig, the cast gives
		// null and the branch below reports the error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		// A null object gets one of two messages. If index 1 is a Lua table, the message says the
		// member name is unknown. Otherwise it reports indexing a nil value. Because luaL_error
		// does not return, obj.floor is never read on a null object.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floor on a nil value");
			}
		}

		// floor is pushed through the plain Push overload, unlike the array fields, which go
		// through PushArray.
		LuaScriptMgr.Push(L, obj.floor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gate on a nil value");
			}
		}

		// Same null check and error split as get_floor, here for gate.
		LuaScriptMgr.Push(L, obj.gate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapid on a nil value");
			}
		}

		// Same pattern as get_floor. mapid is pushed as a single value.
		LuaScriptMgr.Push(L, obj.mapid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indexid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indexid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indexid on a nil value");
			}
		}

		// indexid goes to Lua through PushArray. Its setter reads it back with GetArrayString, so
		// it is a string array.
		LuaScriptMgr.PushArray(L, obj.indexid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boss on a nil value");
			}
		}

		// boss is an int array, as its setter shows, and it is pushed with PushArray.
		LuaScriptMgr.PushArray(L, obj.boss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateprize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateprize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateprize on a nil value");
			}
		}

		// gateprize holds strings. Its setter uses GetArrayString.
		LuaScriptMgr.PushArray(L, obj.gateprize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_floorprize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floorprize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floorprize on a nil value");
			}
		}

		// floorprize holds ints. Its setter uses GetArrayNumber<int>.
		LuaScriptMgr.PushArray(L, obj.floorprize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fristprize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fristprize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fristprize on a nil value");
			}
		}

		// fristprize is an int array. The member name is used exactly as it is spelled in
		// TowerConfig.
		LuaScriptMgr.PushArray(L, obj.fristprize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index time on a nil value");
			}
		}

		// time is an int array, pushed as an array rather than as a single number.
		LuaScriptMgr.PushArray(L, obj.time);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecommendBattlePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommendBattlePoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommendBattlePoint on a nil value");
			}
		}

		// RecommendBattlePoint is a string array, as its setter shows, and not a number.
		LuaScriptMgr.PushArray(L, obj.RecommendBattlePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Pushes the static dictionary shared by all instances. Nothing on the stack is read.
		LuaScriptMgr.PushObject(L, TowerConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is also static and read-only from Lua, because no setter is registered for it.
		LuaScriptMgr.PushObject(L, TowerConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_floor(IntPtr L)
	{
		// Setters share the getters' null checks, so assigning a field on a non-TowerConfig value
		// raises the same errors.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floor on a nil value");
			}
		}

		// GetNumber returns a double, and the cast truncates toward zero. For example, 3.9 stores
		// 3 and -2.5 stores -2.
		obj.floor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gate on a nil value");
			}
		}

		// Same truncating conversion as set_floor. The value at index 3 becomes the new gate.
		obj.gate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapid on a nil value");
			}
		}

		// mapid is set from the number at index 3, with the fraction dropped.
		obj.mapid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_indexid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name indexid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index indexid on a nil value");
			}
		}

		// The whole indexid array is replaced by a new string array built from the Lua value at
		// index 3.
		obj.indexid = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boss on a nil value");
			}
		}

		// boss is replaced by an int array converted from the Lua value at index 3.
		obj.boss = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateprize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gateprize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gateprize on a nil value");
			}
		}

		// Replaces gateprize with the string array read from index 3.
		obj.gateprize = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_floorprize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name floorprize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index floorprize on a nil value");
			}
		}

		// Replaces floorprize with an int array read from index 3.
		obj.floorprize = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fristprize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fristprize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fristprize on a nil value");
			}
		}

		// Replaces fristprize with an int array read from index 3.
		obj.fristprize = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index time on a nil value");
			}
		}

		// Replaces time with an int array read from index 3.
		obj.time = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecommendBattlePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TowerConfig obj = (TowerConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RecommendBattlePoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RecommendBattlePoint on a nil value");
			}
		}

		// Reads RecommendBattlePoint as strings, matching the string array that its getter pushes.
		obj.RecommendBattlePoint = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the shared static dictionary wholesale for every instance. Index 1 is never
		// read, and the value at index 3 is converted to Dictionary<int, TowerConfig>.
		TowerConfig.m_dic = (System.Collections.Generic.Dictionary<int, TowerConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TowerConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Expects exactly two stack values: the instance at index 1 and a string at index 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TowerConfig obj = (TowerConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "TowerConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The resulting Dictionary<object, object> is pushed back as a userdata object, not
		// converted into a Lua table.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Static lookup with one argument. The key is truncated to int first, so Get(7.8) looks up
		// 7.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		TowerConfig o = TowerConfig.Get(arg0);
		// Whatever TowerConfig.Get returns for the key is pushed unchanged.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Expects the instance at index 1 and a List<string> at index 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TowerConfig obj = (TowerConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "TowerConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		// Nothing is pushed back, so Lua sees only the effects of TowerConfig.CollectStr on the
		// list or the instance.
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Expects three stack values: the instance, a BinaryWriter at index 2 and a List<string>
		// at index 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		TowerConfig obj = (TowerConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "TowerConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// Returns no values to Lua. Any output goes through the BinaryWriter that the caller
		// supplied.
		obj.Write(arg0, arg1);
		return 0;
	}
}
