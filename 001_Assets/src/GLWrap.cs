/*
 * Binds UnityEngine.GL for Lua scripts: Register lists the callable names under the
 * "UnityEngine.GL" table. Each callback reads its arguments from the Lua stack, calls the Unity
 * API, and returns how many values it pushed back.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.GL to Lua as "UnityEngine.GL".
/// </summary>
public class GLWrap
{
	static Type classType = typeof(UnityEngine.GL);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clear", Clear),
			new LuaMethod("New", _CreateGL),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.GL", typeof(UnityEngine.GL), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGL(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.GL obj = new UnityEngine.GL();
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
	static int Clear(IntPtr L)
	{
		// Exactly three arguments, the two flags and then a Color, are accepted. A call with any
		// other count fails before anything is cleared.
		LuaScriptMgr.CheckArgsCount(L, 3);
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		UnityEngine.Color arg2 = (UnityEngine.Color)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Color));
		UnityEngine.GL.Clear(arg0, arg1, arg2);
		return 0;
	}
}
