/*
 * Binds UnityEngine.LayerMask for Lua. Register hands RegisterLib the static LayerToName and
 * NameToLayer, a constructor and GetClassType, and an empty field list, so the mask's value is not
 * reachable through this binding. Each callback first checks its exact argument count, then
 * converts the Lua argument, calls Unity and pushes one result.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.LayerMask to Lua as "UnityEngine.LayerMask".
/// </summary>
public class LayerMaskWrap
{
	static Type classType = typeof(UnityEngine.LayerMask);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("LayerToName", LayerToName),
			new LuaMethod("NameToLayer", NameToLayer),
			new LuaMethod("New", _CreateLayerMask),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.LayerMask", typeof(UnityEngine.LayerMask), regs, fields, typeof(System.ValueType));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLayerMask(IntPtr L)
	{
		// New accepts no arguments and pushes a default LayerMask, whose value is 0, meaning no
		// layers.
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.LayerMask obj = new UnityEngine.LayerMask();
		LuaScriptMgr.PushValue(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LayerToName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated to int, so 8.9 asks for the name of layer 8.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = UnityEngine.LayerMask.LayerToName(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NameToLayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Unity returns -1 when no layer has the given name, and that -1 goes back to Lua
		// unchanged.
		int o = UnityEngine.LayerMask.NameToLayer(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
