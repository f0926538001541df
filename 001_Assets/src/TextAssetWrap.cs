/*
 * Binds UnityEngine.TextAsset for Lua, with UnityEngine.Object as its base type. New builds an
 * asset from a Lua array, the bytes and text fields are read-only, and __eq compares two values as
 * Unity objects. Each field getter takes the asset from stack slot 1 and raises a Lua error before
 * the push when no asset is bound there.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.TextAsset to Lua as "UnityEngine.TextAsset".
/// </summary>
public class TextAssetWrap
{
	static Type classType = typeof(UnityEngine.TextAsset);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTextAsset),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("bytes", get_bytes, null),
			new LuaField("text", get_text, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.TextAsset", typeof(UnityEngine.TextAsset), regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTextAsset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua array in slot 1 becomes a byte[] through GetArrayNumber.
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		UnityEngine.TextAsset obj = new UnityEngine.TextAsset(arg0);
		LuaScriptMgr.Push(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bytes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextAsset obj = (UnityEngine.TextAsset)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table with no bound asset gets the unknown-member message, and nil or any other
			// value gets the nil-index one. luaL_error does not return, so the push below runs
			// only for a live asset.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bytes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bytes on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.bytes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.TextAsset obj = (UnityEngine.TextAsset)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index text on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == counts a destroyed asset as null, and a value that isn't a Unity
		// object also becomes null through as.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
