/*
 * Exposes the coroutine and delayed-call methods of UnityEngine.MonoBehaviour to Lua under its
 * full name, with UnityEngine.Behaviour named as its base type and no fields of its own.
 * Overloaded Unity methods are dispatched by stack size and argument types, checked in a fixed
 * order, and a call that matches no branch ends in a Lua error naming the method. The "__eq" entry
 * gives Lua equality between wrapped objects, and "New" always reports an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.MonoBehaviour to Lua as "UnityEngine.MonoBehaviour".
/// </summary>
public class MonoBehaviourWrap
{
	static Type classType = typeof(UnityEngine.MonoBehaviour);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("StartCoroutine", StartCoroutine),
			new LuaMethod("StopCoroutine", StopCoroutine),
			new LuaMethod("StopAllCoroutines", StopAllCoroutines),
			new LuaMethod("Invoke", Invoke),
			new LuaMethod("CancelInvoke", CancelInvoke),
			new LuaMethod("New", _CreateMonoBehaviour),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// The base type is UnityEngine.Behaviour, and an empty field array is registered.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.MonoBehaviour", typeof(UnityEngine.MonoBehaviour), regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMonoBehaviour(IntPtr L)
	{
		// Lua construction is refused outright; scripts must obtain a MonoBehaviour from an
		// existing object.
		LuaDLL.luaL_error(L, "UnityEngine.MonoBehaviour class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartCoroutine(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// A string second argument is tested first, so a name selects the string overload and only
		// an IEnumerator falls to the next branch.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.MonoBehaviour), typeof(string)))
		{
			UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Coroutine o = obj.StartCoroutine(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.MonoBehaviour), typeof(System.Collections.IEnumerator)))
		{
			UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
			System.Collections.IEnumerator arg0 = (System.Collections.IEnumerator)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.IEnumerator));
			UnityEngine.Coroutine o = obj.StartCoroutine(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any count other than 2, or a second argument of neither type, reports this error.
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.MonoBehaviour.StartCoroutine");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopCoroutine(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Order of checks is Coroutine, then string, then IEnumerator; the first matching type
		// decides which StopCoroutine overload runs.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.MonoBehaviour), typeof(UnityEngine.Coroutine)))
		{
			UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
			UnityEngine.Coroutine arg0 = (UnityEngine.Coroutine)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.Coroutine));
			obj.StopCoroutine(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.MonoBehaviour), typeof(string)))
		{
			UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.StopCoroutine(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.MonoBehaviour), typeof(System.Collections.IEnumerator)))
		{
			UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
			System.Collections.IEnumerator arg0 = (System.Collections.IEnumerator)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.IEnumerator));
			obj.StopCoroutine(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.MonoBehaviour.StopCoroutine");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopAllCoroutines(IntPtr L)
	{
		// Only the receiver is allowed; every coroutine running on that behaviour is stopped.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
		obj.StopAllCoroutines();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The delay comes from a Lua number narrowed to float, so a call like Invoke(b, "Fire",
		// 1.5) schedules "Fire" after 1.5 seconds.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
		obj.Invoke(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelInvoke(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Chosen by argument count alone: one argument cancels every pending Invoke, two cancel
		// only the named method, and the type of the second argument is not checked beforehand.
		if (count == 1)
		{
			UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
			obj.CancelInvoke();
			return 0;
		}
		else if (count == 2)
		{
			UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.MonoBehaviour");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.CancelInvoke(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.MonoBehaviour.CancelInvoke");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not UnityEngine.Object become null through the as-cast.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's == operator, so two non-Unity values (both null after the
		// cast) compare equal, and a destroyed object compares equal to null.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
