/*
 * Binds part of iTween into Lua. Register builds a table of Lua-callable static functions and
 * passes it to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack
 * starting at index 1, calls iTween, pushes any result and returns how many values it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes iTween to Lua as "iTween".
/// </summary>
public class iTweenWrap
{
	static Type classType = typeof(iTween);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Hash", Hash),
			new LuaMethod("MoveTo", MoveTo),
			new LuaMethod("New", _CreateiTween),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "iTween", typeof(iTween), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateiTween(IntPtr L)
	{
		LuaDLL.luaL_error(L, "iTween class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hash(IntPtr L)
	{
		// Every value from stack index 1 up to the top becomes one element of the params array, so
		// Lua hands iTween.Hash its alternating keys and values directly.
		int count = LuaDLL.lua_gettop(L);
		object[] arg0 = LuaScriptMgr.GetParamsObject(L, 1, count);
		System.Collections.Hashtable o = iTween.Hash(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Hashtable));
		iTween.MoveTo(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The comparison uses UnityEngine.Object's overloaded == operator, so two Lua values
		// compare through Unity's object equality rather than as raw Lua values.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
