/*
 * Gives Lua access to AssetBundles: Contains, the two LoadAsset forms, LoadAllAssets, Unload, the
 * read-only mainAsset, GetClassType and __eq. New raises an error, so bundles reach Lua only as
 * values returned from elsewhere. Instance methods take the bundle as self from slot 1 through
 * GetUnityObjectSelf, so Lua calls them with a colon.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AssetBundle to Lua as "UnityEngine.AssetBundle".
/// </summary>
public class AssetBundleWrap
{
	static Type classType = typeof(UnityEngine.AssetBundle);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Contains", Contains),
			new LuaMethod("LoadAsset", LoadAsset),
			new LuaMethod("LoadAllAssets", LoadAllAssets),
			new LuaMethod("Unload", Unload),
			new LuaMethod("New", _CreateAssetBundle),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mainAsset", get_mainAsset, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AssetBundle", typeof(UnityEngine.AssetBundle), regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAssetBundle(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.AssetBundle class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainAsset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.AssetBundle obj = (UnityEngine.AssetBundle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainAsset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainAsset on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainAsset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.AssetBundle obj = (UnityEngine.AssetBundle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.AssetBundle");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsset(IntPtr L)
	{
		// The overload is picked by the number of values on the stack, self included. A count of 2
		// means bundle:LoadAsset(name), and 3 means bundle:LoadAsset(name, type) with a
		// System.Type in slot 3. Any other count raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			UnityEngine.AssetBundle obj = (UnityEngine.AssetBundle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.AssetBundle");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Object o = obj.LoadAsset(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			UnityEngine.AssetBundle obj = (UnityEngine.AssetBundle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.AssetBundle");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Type));
			UnityEngine.Object o = obj.LoadAsset(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.AssetBundle.LoadAsset");
		}

		// Reached only through the error branch, since both overloads return earlier, and it
		// returns no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAllAssets(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.AssetBundle obj = (UnityEngine.AssetBundle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.AssetBundle");
		UnityEngine.Object[] o = obj.LoadAllAssets();
		// The whole array goes back through PushArray as a single result.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Unload(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.AssetBundle obj = (UnityEngine.AssetBundle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.AssetBundle");
		// Unity's Unload(true) also destroys assets already loaded from the bundle. Unload(false)
		// leaves those assets alive and frees only the bundle's own data.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Unload(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// As in the other wrappers, values that are not UnityEngine.Object become null before
		// Unity's == compares them.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
