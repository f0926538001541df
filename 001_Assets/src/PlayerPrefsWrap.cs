/*
 * Registers a Lua library named "UnityEngine.PlayerPrefs" whose functions forward to Unity's
 * static PlayerPrefs calls. Each bound function reads its arguments from the Lua stack starting at
 * index 1, calls PlayerPrefs, pushes any result, and returns how many values it pushed. The
 * getters choose an overload by argument count, where a second argument is the default returned
 * for a missing key. The setters and Save demand an exact count through CheckArgsCount.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.PlayerPrefs to Lua as "UnityEngine.PlayerPrefs".
/// </summary>
public class PlayerPrefsWrap
{
	/// <summary>
	/// Pushed by GetClassType so Lua can obtain the wrapped type.
	/// </summary>
	static Type classType = typeof(UnityEngine.PlayerPrefs);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetString", GetString),
			new LuaMethod("GetInt", GetInt),
			new LuaMethod("SetInt", SetInt),
			new LuaMethod("GetFloat", GetFloat),
			new LuaMethod("SetFloat", SetFloat),
			new LuaMethod("Save", Save),
			new LuaMethod("New", _CreatePlayerPrefs),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// The field table is empty, and typeof(object) is given as the base type of the library.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.PlayerPrefs", typeof(UnityEngine.PlayerPrefs), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlayerPrefs(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.PlayerPrefs obj = new UnityEngine.PlayerPrefs();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetString(IntPtr L)
	{
		// lua_gettop gives the argument count. One argument calls GetString(key), two add the
		// default value, and any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string o = UnityEngine.PlayerPrefs.GetString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string o = UnityEngine.PlayerPrefs.GetString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.PlayerPrefs.GetString");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInt(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			int o = UnityEngine.PlayerPrefs.GetInt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The Lua number is cast to int, which drops any fraction toward zero: 3.9 becomes 3
			// and -3.9 becomes -3.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = UnityEngine.PlayerPrefs.GetInt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.PlayerPrefs.GetInt");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Truncates the same way as GetInt's default, so SetInt("k", 7.5) stores 7.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.PlayerPrefs.SetInt(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFloat(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			float o = UnityEngine.PlayerPrefs.GetFloat(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Lua numbers arrive as double, so the cast to float can lose precision.
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float o = UnityEngine.PlayerPrefs.GetFloat(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.PlayerPrefs.GetFloat");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFloat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		UnityEngine.PlayerPrefs.SetFloat(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		// Takes no arguments and pushes nothing, so it returns 0.
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.PlayerPrefs.Save();
		return 0;
	}
}
