/*
 * Exposes PlayerPhotoConfig to Lua: Register collects method callbacks and field getter/setter
 * pairs and hands them to LuaScriptMgr.RegisterLib under the Lua name PlayerPhotoConfig with
 * object as the base type. Each callback pulls its arguments from the Lua stack, converts them,
 * calls the matching PlayerPhotoConfig member and returns the count of values it pushed. Instance
 * fields go through GetSelf to find the object in slot 1. The accessors for m_dic and dic reach
 * static members, while Iconid is moved across as an int array rather than a single number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class PlayerPhotoConfigWrap {
	/// <summary>
	/// Pushed by GetClassType, so Lua can get this System.Type without an instance.
	/// </summary>
	static Type classType = typeof(PlayerPhotoConfig);

	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreatePlayerPhotoConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// dic is given a null setter, so from Lua it can only be read.
		LuaField[] fields = new LuaField[] {
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Iconid", get_Iconid, set_Iconid),
			new LuaField("BeginHead", get_BeginHead, set_BeginHead),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "PlayerPhotoConfig", typeof(PlayerPhotoConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlayerPhotoConfig(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Any argument at all, as in New(1), skips construction and raises the error instead.
		if (count == 0) {
			PlayerPhotoConfig obj = new PlayerPhotoConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: PlayerPhotoConfig.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The field accessors use this to get the instance from slot 1; a null result raises an error
	/// whose text says whether slot 1 was a table or some other value.
	/// </summary>
	static PlayerPhotoConfig GetSelf(IntPtr L, string name) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerPhotoConfig obj = (PlayerPhotoConfig)o;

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
	static int get_Id(IntPtr L) {
		PlayerPhotoConfig obj = GetSelf(L, "Id");
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Iconid(IntPtr L) {
		PlayerPhotoConfig obj = GetSelf(L, "Iconid");
		// Iconid is an array, so it goes out through PushArray instead of the Push used for the
		// int fields.
		LuaScriptMgr.PushArray(L, obj.Iconid);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeginHead(IntPtr L) {
		PlayerPhotoConfig obj = GetSelf(L, "BeginHead");
		LuaScriptMgr.Push(L, obj.BeginHead);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L) {
		// Static member, so no instance is looked up here.
		LuaScriptMgr.PushObject(L, PlayerPhotoConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L) {
		LuaScriptMgr.PushObject(L, PlayerPhotoConfig.dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L) {
		PlayerPhotoConfig obj = GetSelf(L, "Id");
		// The value in slot 3 is truncated toward zero by the cast, so 7.8 stores 7.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Iconid(IntPtr L) {
		PlayerPhotoConfig obj = GetSelf(L, "Iconid");
		// Reads slot 3 as an int array, the inverse of the PushArray in get_Iconid.
		obj.Iconid = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeginHead(IntPtr L) {
		PlayerPhotoConfig obj = GetSelf(L, "BeginHead");
		obj.BeginHead = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L) {
		// Replaces the static dictionary shared by all PlayerPhotoConfig instances.
		PlayerPhotoConfig.m_dic = (Dictionary<int, PlayerPhotoConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, PlayerPhotoConfig>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L) {
		// Expects the instance in slot 1 and a string key in slot 2, and returns the resulting
		// dictionary to Lua as one object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerPhotoConfig obj = (PlayerPhotoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerPhotoConfig");
		string key = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> result = obj.dic_Serialize(key);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A fractional id is truncated before lookup, so 4.5 asks for 4; the result is pushed
		// unchanged.
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		PlayerPhotoConfig result = PlayerPhotoConfig.Get(id);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayerPhotoConfig obj = (PlayerPhotoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerPhotoConfig");
		List<string> strs = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(strs);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Write(IntPtr L) {
		// Slots hold self, the BinaryWriter and the string list in that order; the method pushes
		// nothing back.
		LuaScriptMgr.CheckArgsCount(L, 3);
		PlayerPhotoConfig obj = (PlayerPhotoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerPhotoConfig");
		BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> strs = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		obj.Write(writer, strs);
		return 0;
	}
}
