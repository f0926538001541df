/*
 * Binds the NetworkManager component to Lua, with MonoBehaviour as its registered base. Scripts
 * call its five network methods on an instance at slot 1, and each call is checked for an exact
 * argument count that includes self. Scripts can also read the GameDispatch field and compare
 * instances with ==. GameDispatch has no setter, and New raises an error instead of constructing,
 * because the manager is a Unity component.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.Manager.NetworkManager to Lua as "SimpleFramework.Manager.NetworkManager".
/// </summary>
public class SimpleFramework_Manager_NetworkManagerWrap
{
	static Type classType = typeof(SimpleFramework.Manager.NetworkManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddMessageDispatch", AddMessageDispatch),
			new LuaMethod("SendMessage", SendMessage),
			new LuaMethod("RegisterNetWorkEvent", RegisterNetWorkEvent),
			new LuaMethod("Reconnection", Reconnection),
			new LuaMethod("OffLine", OffLine),
			new LuaMethod("New", _CreateSimpleFramework_Manager_NetworkManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The null setter leaves GameDispatch read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("GameDispatch", get_GameDispatch, null),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.NetworkManager", typeof(SimpleFramework.Manager.NetworkManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Raises a Lua error and returns no results, so scripts must get an instance that was created
	/// elsewhere.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_NetworkManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SimpleFramework.Manager.NetworkManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameDispatch(IntPtr L)
	{
		// Same target check as the other wrappers: a table at slot 1 is reported as an unknown
		// member, and anything else as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.NetworkManager obj = (SimpleFramework.Manager.NetworkManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameDispatch");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameDispatch on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.GameDispatch);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMessageDispatch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.NetworkManager obj = (SimpleFramework.Manager.NetworkManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.NetworkManager");
		// Slot 2 is read as a MessageDispatchBase and passed straight to AddMessageDispatch.
		Assets.Scripts.Manager.network.MessageDispatchBase arg0 = (Assets.Scripts.Manager.network.MessageDispatchBase)LuaScriptMgr.GetNetObject(L, 2, typeof(Assets.Scripts.Manager.network.MessageDispatchBase));
		obj.AddMessageDispatch(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMessage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.NetworkManager obj = (SimpleFramework.Manager.NetworkManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.NetworkManager");
		Message arg0 = (Message)LuaScriptMgr.GetNetObject(L, 2, typeof(Message));
		obj.SendMessage(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterNetWorkEvent(IntPtr L)
	{
		// Four slots: self, a number, any Lua value and a string. The number is truncated to uint,
		// so 1001.0 becomes 1001. GetVarObject takes whatever is at slot 3, and no type is
		// requested for it here.
		LuaScriptMgr.CheckArgsCount(L, 4);
		SimpleFramework.Manager.NetworkManager obj = (SimpleFramework.Manager.NetworkManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.NetworkManager");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		obj.RegisterNetWorkEvent(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reconnection(IntPtr L)
	{
		// Reconnection and OffLine take only self, so any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.NetworkManager obj = (SimpleFramework.Manager.NetworkManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.NetworkManager");
		obj.Reconnection();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OffLine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.NetworkManager obj = (SimpleFramework.Manager.NetworkManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.NetworkManager");
		obj.OffLine();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Non-Unity operands become null through as and so compare equal; two Unity objects use
		// Unity's overloaded ==.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
