/*
 * Lets Lua scripts create AnimationClip objects, get their System.Type and compare two of them.
 * Register hands these three callbacks to LuaScriptMgr.RegisterLib under the name
 * "UnityEngine.AnimationClip". Each callback reads its arguments from the Lua stack and returns
 * the number of results it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AnimationClip to Lua as "UnityEngine.AnimationClip".
/// </summary>
public class AnimationClipWrap
{
	static Type classType = typeof(UnityEngine.AnimationClip);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAnimationClip),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AnimationClip", typeof(UnityEngine.AnimationClip), regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAnimationClip(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.AnimationClip obj = new UnityEngine.AnimationClip();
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
		// Both arguments are cast with as, so a value that is not a UnityEngine.Object compares as
		// null. Unity's == also treats a destroyed object as null.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
