/*
 * Registers SimpleFramework.LuaHelper for Lua as a set of fields. Each field is backed by a static
 * member of LuaHelper and is registered with a null setter, so none has a write callback. New
 * raises a Lua error instead of building an object, so Lua reaches this class only through its
 * fields. Every getter reads its static member when called and pushes it as one result.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.LuaHelper to Lua as "SimpleFramework.LuaHelper".
/// </summary>
public class SimpleFramework_LuaHelperWrap
{
	static Type classType = typeof(SimpleFramework.LuaHelper);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_LuaHelper),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Although the names start with Get, Lua reads them as fields, as in
		// LuaHelper.GetNetManager with no call parentheses.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("GetGameManager", get_GetGameManager, null),
			new LuaField("GetMpassportManager", get_GetMpassportManager, null),
			new LuaField("GetNetManager", get_GetNetManager, null),
			new LuaField("GetUIManager", get_GetUIManager, null),
			new LuaField("GetResManager", get_GetResManager, null),
			new LuaField("GetDataManager", get_GetDataManager, null),
			new LuaField("GetCopyManager", get_GetCopyManager, null),
			new LuaField("GetSceneManager", get_GetSceneManager, null),
			new LuaField("GetLanguageManager", get_GetLanguageManager, null),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.LuaHelper", typeof(SimpleFramework.LuaHelper), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_LuaHelper(IntPtr L)
	{
		// The error is raised for every call to New, whatever arguments are passed.
		LuaDLL.luaL_error(L, "SimpleFramework.LuaHelper class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetGameManager(IntPtr L)
	{
		// Push is chosen by overload resolution on the member's declared type, so changing that
		// type changes how the value reaches Lua.
		LuaScriptMgr.Push(L, SimpleFramework.LuaHelper.GetGameManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetMpassportManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.LuaHelper.GetMpassportManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetNetManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.LuaHelper.GetNetManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetUIManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.LuaHelper.GetUIManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetResManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.LuaHelper.GetResManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDataManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.LuaHelper.GetDataManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetCopyManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.LuaHelper.GetCopyManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetSceneManager(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.LuaHelper.GetSceneManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetLanguageManager(IntPtr L)
	{
		// GetLanguageManager is the only field in this class pushed through PushObject rather than
		// Push.
		LuaScriptMgr.PushObject(L, SimpleFramework.LuaHelper.GetLanguageManager);
		return 1;
	}
}
