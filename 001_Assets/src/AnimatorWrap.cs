/*
 * Binds UnityEngine.Animator for Lua with one property, runtimeAnimatorController, plus
 * GetClassType and __eq. New only raises an error, so Lua can use Animators made elsewhere but
 * cannot build one. The getter and setter both take the Animator from stack slot 1. When that slot
 * holds nothing this class maps, they report an error whose message depends on whether the slot
 * held a table or some other value.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Animator to Lua as "UnityEngine.Animator".
/// </summary>
public class AnimatorWrap
{
	static Type classType = typeof(UnityEngine.Animator);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAnimator),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("runtimeAnimatorController", get_runtimeAnimatorController, set_runtimeAnimatorController),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Animator", typeof(UnityEngine.Animator), regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAnimator(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.Animator class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_runtimeAnimatorController(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Animator obj = (UnityEngine.Animator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name runtimeAnimatorController");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index runtimeAnimatorController on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.runtimeAnimatorController);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_runtimeAnimatorController(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Animator obj = (UnityEngine.Animator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name runtimeAnimatorController");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index runtimeAnimatorController on a nil value");
			}
		}

		// The new value comes from slot 3, after the Animator in slot 1, and is read as a
		// RuntimeAnimatorController. Returning 0 pushes nothing back to Lua.
		obj.runtimeAnimatorController = (UnityEngine.RuntimeAnimatorController)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.RuntimeAnimatorController));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// After the as-casts, any non-Unity values become null, so two of them compare equal to
		// each other. Unity's == also counts a destroyed object as null.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
