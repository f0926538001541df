/*
 * Gives Lua the AsyncOperation type with a constructor and the read-only isDone field. It is
 * registered with YieldInstruction as its base.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AsyncOperation to Lua as "UnityEngine.AsyncOperation".
/// </summary>
public class AsyncOperationWrap
{
	static Type classType = typeof(UnityEngine.AsyncOperation);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAsyncOperation),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("isDone", get_isDone, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AsyncOperation", typeof(UnityEngine.AsyncOperation), regs, fields, typeof(UnityEngine.YieldInstruction));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAsyncOperation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.AsyncOperation obj = new UnityEngine.AsyncOperation();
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
	static int get_isDone(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.AsyncOperation obj = (UnityEngine.AsyncOperation)o;

		// A null object means slot 1 held no AsyncOperation. A table there means an unknown member
		// name; anything else means indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error and does not return, so the Push below runs only
				// with a real object.
				LuaDLL.luaL_error(L, "unknown member name isDone");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isDone on a nil value");
			}
		}

		// Pushes one boolean, hence the return of 1.
		LuaScriptMgr.Push(L, obj.isDone);
		return 1;
	}
}
