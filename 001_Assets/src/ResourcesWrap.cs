/*
 * Makes UnityEngine.Resources callable from Lua: Register passes four C# callbacks and an empty
 * field list to LuaScriptMgr.RegisterLib under the name "UnityEngine.Resources", with object as
 * the base type. Each callback reads its arguments from the Lua stack L, calls into Resources and
 * returns the number of values it pushed back.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Resources to Lua as "UnityEngine.Resources".
/// </summary>
public class ResourcesWrap
{
	static Type classType = typeof(UnityEngine.Resources);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Load", Load),
			new LuaMethod("UnloadUnusedAssets", UnloadUnusedAssets),
			new LuaMethod("New", _CreateResources),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Resources", typeof(UnityEngine.Resources), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateResources(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.Resources obj = new UnityEngine.Resources();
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
	static int Load(IntPtr L)
	{
		// Picks the overload from the number of Lua arguments. One argument calls Load(path). Two
		// arguments call Load(path, type), where the second must be a System.Type object. Any
		// other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Object o = UnityEngine.Resources.Load(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			UnityEngine.Object o = UnityEngine.Resources.Load(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Resources.Load");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadUnusedAssets(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and hands the AsyncOperation from UnloadUnusedAssets back to Lua as
		// an object.
		UnityEngine.AsyncOperation o = UnityEngine.Resources.UnloadUnusedAssets();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
