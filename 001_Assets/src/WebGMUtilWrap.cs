/*
 * Exposes the WebGMUtil MonoBehaviour to Lua by registering C# callbacks with LuaScriptMgr under
 * the library name "WebGMUtil", with MonoBehaviour as its base type. Register builds a method
 * table and a table of getter/setter pairs for fields, then passes both to RegisterLib. Each
 * callback reads its arguments from the Lua stack by position, calls the matching WebGMUtil
 * member, pushes any result, and returns how many values it pushed. Instance methods take the
 * object at index 1, and every field setter reads the new value from index 3. GetGongGao and
 * GetServerList wrap Lua functions in C# delegates that call back into Lua.
 */
using System;
using UnityEngine;
using LuaInterface;

public class WebGMUtilWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes to Lua.
	/// </summary>
	static Type classType = typeof(WebGMUtil);

	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code uses. "New" maps to a callback that only
		// raises an error, and "__eq" installs the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetGongGao", GetGongGao),
			new LuaMethod("GetIOSAudite", GetIOSAudite),
			new LuaMethod("GetAndroidAudite", GetAndroidAudite),
			new LuaMethod("GetUpdateAudite", GetUpdateAudite),
			new LuaMethod("GetServerList", GetServerList),
			new LuaMethod("SendFeedbackMsg", SendFeedbackMsg),
			new LuaMethod("SendTutorial", SendTutorial),		
			new LuaMethod("GetFS", GetFS),
			new LuaMethod("GetMD5", GetMD5),					
			new LuaMethod("New", _CreateWebGMUtil),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter. Instance reads and writes the static
		// WebGMUtil.Instance, and the other fields go through the object at stack index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("Platform", get_Platform, set_Platform),
			new LuaField("SID", get_SID, set_SID),
			new LuaField("URL", get_URL, set_URL),
			new LuaField("GongGaoURL", get_GongGaoURL, set_GongGaoURL),
			new LuaField("getGongGao", get_getGongGao, set_getGongGao),
		};

		LuaScriptMgr.RegisterLib(L, "WebGMUtil", typeof(WebGMUtil), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWebGMUtil(IntPtr L)
	{
		// Calling WebGMUtil.New from Lua raises a Lua error instead of creating an object.
		LuaDLL.luaL_error(L, "WebGMUtil class does not have a constructor function");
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
		LuaScriptMgr.Push(L, WebGMUtil.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Platform(IntPtr L)
	{
		// Index 1 holds the value being indexed. If it does not resolve to a WebGMUtil, the error
		// text reports "unknown member name" when that value is a table and "attempt to index ...
		// on a nil value" otherwise.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index Platform on a nil value" : "unknown member name Platform");

		LuaScriptMgr.Push(L, obj.Platform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index SID on a nil value" : "unknown member name SID");

		LuaScriptMgr.Push(L, obj.SID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_URL(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index URL on a nil value" : "unknown member name URL");

		LuaScriptMgr.Push(L, obj.URL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GongGaoURL(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index GongGaoURL on a nil value" : "unknown member name GongGaoURL");

		LuaScriptMgr.Push(L, obj.GongGaoURL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getGongGao(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index getGongGao on a nil value" : "unknown member name getGongGao");

		LuaScriptMgr.Push(L, obj.getGongGao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Unlike the instance setters, this one never reads index 1, because Instance is static.
		// Only the value at index 3 is used.
		WebGMUtil.Instance = (WebGMUtil)LuaScriptMgr.GetUnityObject(L, 3, typeof(WebGMUtil));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Platform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index Platform on a nil value" : "unknown member name Platform");

		// The Lua number is cast to int, which truncates toward zero, so 3.9 becomes 3 and -2.7
		// becomes -2. set_SID converts its value the same way.
		obj.Platform = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index SID on a nil value" : "unknown member name SID");

		obj.SID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_URL(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index URL on a nil value" : "unknown member name URL");

		obj.URL = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GongGaoURL(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index GongGaoURL on a nil value" : "unknown member name GongGaoURL");

		obj.GongGaoURL = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getGongGao(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WebGMUtil obj = (WebGMUtil)o;

		if (obj == null)
			LuaDLL.luaL_error(L, LuaTypes.LUA_TTABLE != LuaDLL.lua_type(L, 1) ? "attempt to index getGongGao on a nil value" : "unknown member name getGongGao");

		// The new value is read as a Lua boolean from index 3.
		obj.getGongGao = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGongGao(IntPtr L)
	{
		// Requires exactly two arguments, the WebGMUtil object and the callback.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WebGMUtil obj = (WebGMUtil)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WebGMUtil");
		System.Action<int> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function is taken as an existing .NET Action<int> from the
		// stack.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<int>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure captures L and func. Each call pushes the int, invokes the Lua function
			// with one argument, and brackets the call with BeginPCall/EndPCall around the saved
			// stack top.
			arg0 = (param0) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.GetGongGao(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIOSAudite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = WebGMUtil.GetIOSAudite();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAndroidAudite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = WebGMUtil.GetAndroidAudite();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpdateAudite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = WebGMUtil.GetUpdateAudite();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerList(IntPtr L)
	{
		// Requires four arguments: the object, two callbacks at indexes 2 and 3, and a boolean at
		// index 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		WebGMUtil obj = (WebGMUtil)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WebGMUtil");
		System.Action<string, bool> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<string, bool>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<string, bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Each invocation pushes the string and then the bool, calling the Lua function with
			// both in that order.
			arg0 = (param0, param1) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		// The second callback at index 3 gets the same function-or-delegate treatment as the
		// first.
		System.Action<string, bool> arg1 = null;
		funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (System.Action<string, bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<string, bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0, param1) => 
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		// Both callbacks are built before GetServerList is called with the boolean from index 4.
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.GetServerList(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendFeedbackMsg(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WebGMUtil obj = (WebGMUtil)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WebGMUtil");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The third argument goes straight through GetNetObject as a CallBack. Unlike the
		// callbacks in GetGongGao, it skips the Lua-function check.
		CallBack arg1 = (CallBack)LuaScriptMgr.GetNetObject(L, 3, typeof(CallBack));
		obj.SendFeedbackMsg(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendTutorial(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		WebGMUtil obj = (WebGMUtil)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WebGMUtil");
		// Both numbers are truncated to int as in the field setters, so 2.5 and 7.9 arrive as 2
		// and 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.SendTutorial(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFS(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetFS is static, so its single argument sits at index 1 with no object before it.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = WebGMUtil.GetFS(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMD5(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Also static. The one argument at index 1 is read as a string, and the returned string is
		// pushed back.
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = WebGMUtil.GetMD5(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are cast with "as", so any value that is not a UnityEngine.Object becomes
		// null. Two such values therefore compare equal, and the comparison uses
		// UnityEngine.Object's overloaded == operator.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
