/*
 * Publishes Unity's Debug class to Lua as a library. Each static callback checks how many Lua
 * arguments it received, converts them from the stack and calls the matching Debug method. Its
 * return value tells Lua how many results it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Debug to Lua as "UnityEngine.Debug".
/// </summary>
public class DebugWrap
{
	static Type classType = typeof(UnityEngine.Debug);

	/// <summary>
	/// Registers six callbacks and no fields under the library name, with object as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Log", Log),
			new LuaMethod("LogWarning", LogWarning),
			new LuaMethod("LogError", LogError),
			new LuaMethod("LogException", LogException),
			new LuaMethod("New", _CreateDebug),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Debug", typeof(UnityEngine.Debug), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDebug(IntPtr L)
	{
		// New accepts no arguments, pushes one fresh Debug instance and reports one result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.Debug obj = new UnityEngine.Debug();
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
	static int Log(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Exactly one argument is required. Any Lua value is converted to an object, so strings,
		// numbers and wrapped objects can all be logged.
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		UnityEngine.Debug.Log(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarning(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		UnityEngine.Debug.LogWarning(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogError(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		UnityEngine.Debug.LogError(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogException(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the other log methods, the argument is fetched as a System.Exception instead of
		// an arbitrary object.
		System.Exception arg0 = (System.Exception)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Exception));
		UnityEngine.Debug.LogException(arg0);
		return 0;
	}
}
