/*
 * Lets Lua scripts step through any System.Collections.IEnumerator. MoveNext and Reset act on the
 * enumerator in stack slot 1, and Current is exposed as a read-only field. New only raises an
 * error, because an interface type cannot be instantiated, so scripts can only use enumerators
 * handed to them by other bound calls.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Collections.IEnumerator to Lua as "System.Collections.IEnumerator".
/// </summary>
public class IEnumeratorWrap
{
	static Type classType = typeof(System.Collections.IEnumerator);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("MoveNext", MoveNext),
			new LuaMethod("Reset", Reset),
			new LuaMethod("New", _CreateIEnumerator),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Current", get_Current, null),
		};

		LuaScriptMgr.RegisterLib(L, "System.Collections.IEnumerator", typeof(System.Collections.IEnumerator), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateIEnumerator(IntPtr L)
	{
		// An interface has no constructor, so New raises a Lua error instead of creating an
		// object.
		LuaDLL.luaL_error(L, "System.Collections.IEnumerator class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Current(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.IEnumerator obj = (System.Collections.IEnumerator)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Current");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Current on a nil value");
			}
		}

		// Current is pushed as a plain object. Under the IEnumerator contract it holds an element
		// only after MoveNext has returned true.
		LuaScriptMgr.Push(L, obj.Current);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveNext(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.IEnumerator obj = (System.Collections.IEnumerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.IEnumerator");
		// Pushes true while an element is available and false once the sequence is exhausted.
		bool o = obj.MoveNext();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.IEnumerator obj = (System.Collections.IEnumerator)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.IEnumerator");
		// Enumerators produced by C# iterator methods throw NotSupportedException from Reset.
		obj.Reset();
		return 0;
	}
}
