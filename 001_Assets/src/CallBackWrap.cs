/*
 * Exposes the CallBack class to Lua under the name "CallBack". Register binds a constructor,
 * Invoke, a type query and read/write access to the mObj and method fields. Each bound function
 * reads its arguments from the Lua stack by slot number, with the object itself in slot 1. It
 * returns how many values it pushed back. Register must run on a state before Lua code can reach
 * any of these functions.
 */
using System;
using LuaInterface;

public class CallBackWrap
{
	/// <summary>
	/// Cached Type, handed back by GetClassType and passed to RegisterLib.
	/// </summary>
	private static Type classType = typeof(CallBack);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Invoke", Invoke),
			new LuaMethod("New", _CreateCallBack),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mObj", get_mObj, set_mObj),
			new LuaField("method", get_method, set_method),
		};
		LuaScriptMgr.RegisterLib(L, "CallBack", classType, regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCallBack(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		// Only a call with no arguments builds an object; CallBack.New(x) with any argument raises
		// a Lua error instead.
		if (count == 0)
		{
			CallBack obj = new CallBack();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CallBack.New");
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CallBack obj = (CallBack)o;
		
		// A null here means slot 1 held no wrapped object: a plain Lua table there reports an
		// unknown member, anything else a nil index.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mObj on a nil value");
			}
		}

		LuaScriptMgr.PushVarObject(L, obj.mObj);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_method(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CallBack obj = (CallBack)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name method");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index method on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.method);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mObj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CallBack obj = (CallBack)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mObj on a nil value");
			}
		}

		// The assigned value is taken from slot 3, after the object in slot 1; mObj is typed
		// object, so whatever GetVarObject returns is kept as is.
		obj.mObj = LuaScriptMgr.GetVarObject(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_method(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CallBack obj = (CallBack)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name method");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index method on a nil value");
			}
		}

		obj.method = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// For cb:Invoke(a, b) the stack is cb, a, b, so count is 3 and the two values from slot 2
		// onward become the params array; cb:Invoke() gives an array of count 0.
		CallBack obj = (CallBack)LuaScriptMgr.GetNetObjectSelf(L, 1, "CallBack");
		object[] param0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		obj.Invoke(param0);
		return 0;
	}
}
