/*
 * Lets Lua reach the loading mask: Instance hands out the shared GameLoadMgr, IsShow reads its
 * flag, and ShowLoad changes it. Each callback returns the number of values it left on the Lua
 * stack, 1 for the getters and 0 for ShowLoad.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GameLoadMgr to Lua as "GameLoadMgr".
/// </summary>
public class GameLoadMgrWrap
{
	static Type classType = typeof(GameLoadMgr);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ShowLoad", ShowLoad),
			new LuaMethod("New", _CreateGameLoadMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("IsShow", get_IsShow, null),
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "GameLoadMgr", typeof(GameLoadMgr), regs, fields, typeof(TSingle<GameLoadMgr>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGameLoadMgr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		GameLoadMgr obj = new GameLoadMgr();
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
	static int get_IsShow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameLoadMgr obj = (GameLoadMgr)o;

		// luaL_error raises a Lua error and does not return, so the push below runs only with a
		// real object. The message depends on whether slot 1 held a table or some other value such
		// as nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsShow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GameLoadMgr.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowLoad(IntPtr L)
	{
		// The count includes self: GameLoadMgr.Instance:ShowLoad(true) puts the object in slot 1
		// and the flag in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameLoadMgr obj = (GameLoadMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameLoadMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ShowLoad(arg0);
		return 0;
	}
}
