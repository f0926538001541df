/*
 * Registers a Lua library table named "SimpleFramework.Util" whose functions forward to static
 * members of SimpleFramework.Util. Register must run on a Lua state before scripts call these
 * functions. Each callback reads its arguments from the Lua stack by position, calls the matching
 * static method and pushes any result back. The integer each callback returns is how many results
 * Lua receives, so the void forwarders return 0 and the rest return 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.Util to Lua as "SimpleFramework.Util".
/// </summary>
public class SimpleFramework_UtilWrap
{
	/// <summary>
	/// Cached Type handed back by GetClassType, so scripts get the wrapped type without a lookup on
	/// each call.
	/// </summary>
	static Type classType = typeof(SimpleFramework.Util);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CallMethod", CallMethod),
			new LuaMethod("GetGameObjectByName", GetGameObjectByName),
			new LuaMethod("GetPersisPath", GetPersisPath),
			new LuaMethod("SetGameObjectLayerEx", SetGameObjectLayerEx),
			new LuaMethod("ShowToast", ShowToast),
			new LuaMethod("ShowErrorToast", ShowErrorToast),
			new LuaMethod("New", _CreateSimpleFramework_Util),
			new LuaMethod("GetClassType", GetClassType),
		};

		// ClientUTC has a getter but a null setter, so scripts can read it but cannot assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ClientUTC", get_ClientUTC, null),
		};

		// The final argument, typeof(object), is the base type the library is registered under.
		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Util", typeof(SimpleFramework.Util), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Util(IntPtr L)
	{
		// New accepts no arguments, and the count check runs before anything is constructed.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SimpleFramework.Util obj = new SimpleFramework.Util();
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
	static int get_ClientUTC(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Util.ClientUTC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallMethod(IntPtr L)
	{
		// This call takes a variable number of arguments, and the stack depth includes the two
		// leading strings.
		int count = LuaDLL.lua_gettop(L);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		// Every argument from slot 3 up goes into the parameter array, so a call with four
		// arguments gives count 4 and a two-element array.
		object[] arg2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		object[] o = SimpleFramework.Util.CallMethod(arg0, arg1, arg2);
		// The whole result array goes back as one Lua value, which is why the return count is 1.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameObjectByName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Slot 2 is fetched as a Unity object and cast to Transform before the lookup.
		UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
		UnityEngine.GameObject o = SimpleFramework.Util.GetGameObjectByName(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPersisPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = SimpleFramework.Util.GetPersisPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGameObjectLayerEx(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		SimpleFramework.Util.SetGameObjectLayerEx(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowToast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		SimpleFramework.Util.ShowToast(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowErrorToast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The Lua number is cast to uint before forwarding, so a fractional value like 5.9 arrives
		// as 5.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		SimpleFramework.Util.ShowErrorToast(arg0, arg1);
		return 0;
	}
}
