/*
 * Binds the ResourceManager component to Lua, with MonoBehaviour as its registered base. Each load
 * method takes a callback at a fixed slot, which may be a Lua function or an existing ResCallBack
 * delegate. A Lua function is wrapped in a delegate that, when C# later invokes it, pushes its
 * three values onto the Lua stack and calls the function through PCall. AddResourceLoadRequest and
 * LoadResourceForEditor2 also gather any trailing arguments into an object array for the C# call.
 * Instance is a static field that Lua can read and write, and New always raises an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.Manager.ResourceManager to Lua as "SimpleFramework.Manager.ResourceManager".
/// </summary>
public class SimpleFramework_Manager_ResourceManagerWrap
{
	static Type classType = typeof(SimpleFramework.Manager.ResourceManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddResourceLoadRequest", AddResourceLoadRequest),
			new LuaMethod("AddSceneLoadRequest", AddSceneLoadRequest),
			new LuaMethod("LoadResourceForEditor2", LoadResourceForEditor2),
			new LuaMethod("Clear", Clear),
			new LuaMethod("New", _CreateSimpleFramework_Manager_ResourceManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.ResourceManager", typeof(SimpleFramework.Manager.ResourceManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_ResourceManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SimpleFramework.Manager.ResourceManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.ResourceManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Replaces the static Instance with the Unity object read from slot 3.
		SimpleFramework.Manager.ResourceManager.Instance = (SimpleFramework.Manager.ResourceManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SimpleFramework.Manager.ResourceManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddResourceLoadRequest(IntPtr L)
	{
		// Variadic, so there is no CheckArgsCount. Slots hold self, two strings, a boolean, the
		// callback at 5, then extras from slot 6. There are count - 5 extras: 7 stack values pass
		// two, and exactly 5 pass an empty array.
		int count = LuaDLL.lua_gettop(L);
		SimpleFramework.Manager.ResourceManager obj = (SimpleFramework.Manager.ResourceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.ResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		ResCallBack arg3 = null;
		LuaTypes funcType5 = LuaDLL.lua_type(L, 5);

		// Any value other than a Lua function is read as a ResCallBack object, for a delegate
		// created on the C# side.
		if (funcType5 != LuaTypes.LUA_TFUNCTION)
		{
			arg3 = (ResCallBack)LuaScriptMgr.GetNetObject(L, 5, typeof(ResCallBack));
		}
		else
		{
			// The delegate captures both this function and the state L, and pushes onto that state
			// whenever it is invoked.
			LuaFunction func5 = LuaScriptMgr.GetLuaFunction(L, 5);
			arg3 = (param5_0, param5_1, param5_2) =>
			{
				// BeginPCall records the stack top. The first two values are pushed as-is and the
				// third as a Lua array. PCall then runs the function with 3 arguments, and
				// EndPCall completes the call started at that top.
				int top = func5.BeginPCall();
				LuaScriptMgr.Push(L, param5_0);
				LuaScriptMgr.Push(L, param5_1);
				LuaScriptMgr.PushArray(L, param5_2);
				func5.PCall(top, 3);
				func5.EndPCall(top);
			};
		}

		object[] arg4 = LuaScriptMgr.GetParamsObject(L, 6, count - 5);
		obj.AddResourceLoadRequest(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSceneLoadRequest(IntPtr L)
	{
		// Fixed three slots: self, a string and the callback, which is converted the same way as
		// in AddResourceLoadRequest.
		LuaScriptMgr.CheckArgsCount(L, 3);
		SimpleFramework.Manager.ResourceManager obj = (SimpleFramework.Manager.ResourceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.ResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		ResCallBack arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (ResCallBack)LuaScriptMgr.GetNetObject(L, 3, typeof(ResCallBack));
		}
		else
		{
			LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param3_0, param3_1, param3_2) =>
			{
				int top = func3.BeginPCall();
				LuaScriptMgr.Push(L, param3_0);
				LuaScriptMgr.Push(L, param3_1);
				LuaScriptMgr.PushArray(L, param3_2);
				func3.PCall(top, 3);
				func3.EndPCall(top);
			};
		}

		obj.AddSceneLoadRequest(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadResourceForEditor2(IntPtr L)
	{
		// Variadic like AddResourceLoadRequest but with one fewer fixed argument: the callback is
		// at slot 4 and extras start at slot 5. There are count - 4 extras, so 6 stack values give
		// two.
		int count = LuaDLL.lua_gettop(L);
		SimpleFramework.Manager.ResourceManager obj = (SimpleFramework.Manager.ResourceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.ResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		ResCallBack arg2 = null;
		LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

		if (funcType4 != LuaTypes.LUA_TFUNCTION)
		{
			arg2 = (ResCallBack)LuaScriptMgr.GetNetObject(L, 4, typeof(ResCallBack));
		}
		else
		{
			LuaFunction func4 = LuaScriptMgr.GetLuaFunction(L, 4);
			arg2 = (param4_0, param4_1, param4_2) =>
			{
				int top = func4.BeginPCall();
				LuaScriptMgr.Push(L, param4_0);
				LuaScriptMgr.Push(L, param4_1);
				LuaScriptMgr.PushArray(L, param4_2);
				func4.PCall(top, 3);
				func4.EndPCall(top);
			};
		}

		object[] arg3 = LuaScriptMgr.GetParamsObject(L, 5, count - 4);
		obj.LoadResourceForEditor2(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		// Self plus one boolean flag forwarded to Clear.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.ResourceManager obj = (SimpleFramework.Manager.ResourceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.ResourceManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Clear(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Non-Unity operands become null through as and so compare equal; Unity objects use
		// Unity's overloaded ==, which treats destroyed objects as null.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
