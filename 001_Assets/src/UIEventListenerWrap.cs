/*
 * Binds UIEventListener into Lua. Get fetches the listener of a GameObject, New always raises an
 * error, and the fields parameter, onClick and onPress each have a getter and a setter. Every
 * field callback first takes self from stack slot 1 and raises a Lua error when it is null,
 * telling a plain table apart from nil. The setters read the new value from slot 3. For the two
 * events, a Lua function is wrapped in a .NET delegate that calls it back through a protected
 * call.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIEventListener to Lua as "UIEventListener".
/// </summary>
public class UIEventListenerWrap
{
	static Type classType = typeof(UIEventListener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateUIEventListener),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("parameter", get_parameter, set_parameter),
			new LuaField("onClick", get_onClick, set_onClick),
			new LuaField("onPress", get_onPress, set_onPress),
		};

		LuaScriptMgr.RegisterLib(L, "UIEventListener", typeof(UIEventListener), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIEventListener(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UIEventListener class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parameter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIEventListener obj = (UIEventListener)o;

		// A null self yields "unknown member name" when slot 1 is a Lua table and "attempt to
		// index ... on a nil value" for anything else.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parameter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parameter on a nil value");
			}
		}

		// Pushes the current value; returning 1 tells Lua that one result was left on the stack.
		LuaScriptMgr.Push(L, obj.parameter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIEventListener obj = (UIEventListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onClick");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onClick on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.onClick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIEventListener obj = (UIEventListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onPress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onPress on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.onPress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parameter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIEventListener obj = (UIEventListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parameter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parameter on a nil value");
			}
		}

		// Slot 3 holds the assigned value, read here as an untyped object.
		obj.parameter = LuaScriptMgr.GetVarObject(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIEventListener obj = (UIEventListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onClick");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onClick on a nil value");
			}
		}

		UIEventListener.VoidDelegate value = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// A value that is not a Lua function goes to GetNetObject as a VoidDelegate; a Lua
		// function is wrapped in a new delegate instead.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			value = (UIEventListener.VoidDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(UIEventListener.VoidDelegate));
		}
		else
		{
			LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 3);
			// The wrapper captures this L and func3. On each click it pushes its one argument, and
			// PCall runs the function with that single argument, while BeginPCall and EndPCall
			// bracket the call around the saved stack top.
			value = (param3_0) =>
			{
				int top = func3.BeginPCall();
				LuaScriptMgr.Push(L, param3_0);
				func3.PCall(top, 1);
				func3.EndPCall(top);
			};
		}

		// Plain assignment replaces any handler already set, including ones added from C#, rather
		// than adding to them.
		obj.onClick = value;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UIEventListener obj = (UIEventListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onPress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onPress on a nil value");
			}
		}

		UIEventListener.BoolDelegate value = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			value = (UIEventListener.BoolDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(UIEventListener.BoolDelegate));
		}
		else
		{
			LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 3);
			// Works like onClick, but BoolDelegate carries two arguments, so both are pushed and
			// PCall is told 2.
			value = (param3_0, param3_1) =>
			{
				int top = func3.BeginPCall();
				LuaScriptMgr.Push(L, param3_0);
				LuaScriptMgr.Push(L, param3_1);
				func3.PCall(top, 2);
				func3.EndPCall(top);
			};
		}

		obj.onPress = value;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Expects exactly one argument, the GameObject whose UIEventListener is wanted; the
		// listener is pushed as the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		UIEventListener o = UIEventListener.Get(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both sides go through an as cast, so a value that is not a UnityEngine.Object compares
		// as null, and Unity's == treats destroyed objects as null too.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
