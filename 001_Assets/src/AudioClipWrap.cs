/*
 * Registers a Lua library named UnityEngine.AudioClip with a constructor, a type getter and an
 * equality hook, passing UnityEngine.Object as its base type. Each callback takes the Lua state,
 * reads its arguments by stack index and returns how many values it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AudioClip to Lua as "UnityEngine.AudioClip".
/// </summary>
public class AudioClipWrap
{
	static Type classType = typeof(UnityEngine.AudioClip);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAudioClip),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AudioClip", typeof(UnityEngine.AudioClip), regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAudioClip(IntPtr L)
	{
		// New takes no arguments, and the blank clip built here is pushed as its one result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.AudioClip obj = new UnityEngine.AudioClip();
		LuaScriptMgr.Push(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == applies, so a destroyed object equals nil, and a non-Object
		// argument becomes null through the as cast.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
