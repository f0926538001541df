/*
 * Exposes PlayerEXP to Lua by building two tables in Register, one of methods and one of fields
 * given as getter/setter pairs, and passing both to LuaScriptMgr.RegisterLib under the Lua name
 * PlayerEXP with object as the base type. Each callback reads its arguments off the Lua stack,
 * converts them, calls the matching PlayerEXP member and returns how many values it pushed back.
 * Instance field accessors share GetSelf to recover the object from stack slot 1. The accessors
 * for m_dic and dic touch static members and so ignore the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class PlayerEXPWrap {
	/// <summary>
	/// Cached once per class; GetClassType pushes this System.Type so Lua code can obtain it
	/// without a PlayerEXP instance.
	/// </summary>
	static Type classType = typeof(PlayerEXP);

	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreatePlayerEXP),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter with a setter under the Lua name given; dic passes null for
		// its setter, so Lua gets only a getter for it.
		LuaField[] fields = new LuaField[] {
			new LuaField("level", get_level, set_level),
			new LuaField("expneed", get_expneed, set_expneed),
			new LuaField("getmoney", get_getmoney, set_getmoney),
			new LuaField("IncreaseExpPerMin", get_IncreaseExpPerMin, set_IncreaseExpPerMin),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "PlayerEXP", typeof(PlayerEXP), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlayerEXP(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments constructs an object; New(5) or any other argument count
		// falls through to the error.
		if (count == 0) {
			PlayerEXP obj = new PlayerEXP();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: PlayerEXP.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Shared by the instance field getters and setters; when slot 1 yields null, the message
	/// depends on whether slot 1 is a table ("unknown member name") or anything else ("on a nil
	/// value").
	/// </summary>
	static PlayerEXP GetSelf(IntPtr L, string name) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerEXP obj = (PlayerEXP)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name " + name);
			} else {
				LuaDLL.luaL_error(L, "attempt to index " + name + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_level(IntPtr L) {
		PlayerEXP obj = GetSelf(L, "level");
		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_expneed(IntPtr L) {
		PlayerEXP obj = GetSelf(L, "expneed");
		LuaScriptMgr.Push(L, obj.expneed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getmoney(IntPtr L) {
		PlayerEXP obj = GetSelf(L, "getmoney");
		LuaScriptMgr.Push(L, obj.getmoney);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IncreaseExpPerMin(IntPtr L) {
		PlayerEXP obj = GetSelf(L, "IncreaseExpPerMin");
		LuaScriptMgr.Push(L, obj.IncreaseExpPerMin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L) {
		// m_dic is static, so this getter skips GetSelf and works whatever slot 1 holds.
		LuaScriptMgr.PushObject(L, PlayerEXP.m_dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L) {
		LuaScriptMgr.PushObject(L, PlayerEXP.dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_level(IntPtr L) {
		PlayerEXP obj = GetSelf(L, "level");
		// Setters take the new value from slot 3, after the object in slot 1; the cast from the
		// Lua number truncates toward zero, so 2.9 stores 2 and -1.5 stores -1.
		obj.level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_expneed(IntPtr L) {
		PlayerEXP obj = GetSelf(L, "expneed");
		obj.expneed = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getmoney(IntPtr L) {
		PlayerEXP obj = GetSelf(L, "getmoney");
		obj.getmoney = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IncreaseExpPerMin(IntPtr L) {
		PlayerEXP obj = GetSelf(L, "IncreaseExpPerMin");
		obj.IncreaseExpPerMin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L) {
		// Assigns the static field, so the replacement dictionary is seen through every PlayerEXP,
		// not only one instance.
		PlayerEXP.m_dic = (Dictionary<int, PlayerEXP>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, PlayerEXP>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L) {
		// Takes two arguments, the instance and a string key, and pushes the returned dictionary
		// back as one object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerEXP obj = (PlayerEXP)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerEXP");
		string key = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> result = obj.dic_Serialize(key);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated like the field setters, so Get(3.7) looks up 3; whatever
		// PlayerEXP.Get returns is pushed as is.
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		PlayerEXP result = PlayerEXP.Get(id);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerEXP obj = (PlayerEXP)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerEXP");
		List<string> strs = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		// Pushes nothing and returns 0, so the Lua call yields no values; any effect lands in obj
		// or the list passed in.
		obj.CollectStr(strs);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Write(IntPtr L) {
		// Argument order is self, writer, string list, and CheckArgsCount is given three.
		LuaScriptMgr.CheckArgsCount(L, 3);
		PlayerEXP obj = (PlayerEXP)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerEXP");
		BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> strs = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		obj.Write(writer, strs);
		return 0;
	}
}
