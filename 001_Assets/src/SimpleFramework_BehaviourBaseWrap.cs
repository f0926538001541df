/*
 * Registers SimpleFramework.BehaviourBase for Lua with UnityEngine.MonoBehaviour as its base type,
 * exposing UpdateView and an __eq metamethod and no fields. New always raises a Lua error, so
 * scripts can only work with BehaviourBase objects they get from elsewhere.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.BehaviourBase to Lua as "SimpleFramework.BehaviourBase".
/// </summary>
public class SimpleFramework_BehaviourBaseWrap
{
	static Type classType = typeof(SimpleFramework.BehaviourBase);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("UpdateView", UpdateView),
			new LuaMethod("New", _CreateSimpleFramework_BehaviourBase),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.BehaviourBase", typeof(SimpleFramework.BehaviourBase), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_BehaviourBase(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SimpleFramework.BehaviourBase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateView(IntPtr L)
	{
		// Expects the receiver at slot 1, as in obj:UpdateView(flag), and the bool at slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.BehaviourBase obj = (SimpleFramework.BehaviourBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.BehaviourBase");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.UpdateView(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Values that are not UnityEngine.Object become null through as, so two of them compare
		// equal; Unity objects compare with UnityEngine.Object's own == operator.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
