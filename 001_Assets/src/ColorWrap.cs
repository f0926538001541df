/*
 * Binds UnityEngine.Color into Lua. New builds a color from zero, three or four numbers. The r, g,
 * b and a fields read channels from a color on the stack, black and white push Unity's constant
 * colors, and ToString formats a color. Because Color is a struct, each getter receives a boxed
 * value and unboxes it after a null check, and new colors are pushed with PushValue. No field has
 * a setter, so Lua cannot assign channels through this binding.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Color to Lua as "UnityEngine.Color".
/// </summary>
public class ColorWrap
{
	static Type classType = typeof(UnityEngine.Color);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateColor),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("r", get_r, null),
			new LuaField("g", get_g, null),
			new LuaField("b", get_b, null),
			new LuaField("a", get_a, null),
			new LuaField("black", get_black, null),
			new LuaField("white", get_white, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Color", typeof(UnityEngine.Color), regs, fields, typeof(System.ValueType));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateColor(IntPtr L)
	{
		// The overload is chosen by argument count alone, with no type checks on the arguments.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// Zero arguments give default(Color), with all four channels at 0, so the result is
			// transparent black rather than Color.black.
			UnityEngine.Color obj = new UnityEngine.Color();
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 3)
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			// The three-argument Unity constructor sets alpha to 1, so New(1, 0, 0) yields (1, 0,
			// 0, 1).
			UnityEngine.Color obj = new UnityEngine.Color(arg0, arg1, arg2);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 4)
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
			UnityEngine.Color obj = new UnityEngine.Color(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else
		{
			// Any other count, such as 1, 2 or 5, raises a Lua error. luaL_error does not return,
			// so the return 0 below is not reached.
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Color.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_r(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		// The null check must come before the cast, because unboxing null to the Color struct
		// would throw a NullReferenceException.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name r");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index r on a nil value");
			}
		}

		UnityEngine.Color obj = (UnityEngine.Color)o;
		LuaScriptMgr.Push(L, obj.r);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_g(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name g");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index g on a nil value");
			}
		}

		UnityEngine.Color obj = (UnityEngine.Color)o;
		LuaScriptMgr.Push(L, obj.g);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_b(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name b");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index b on a nil value");
			}
		}

		UnityEngine.Color obj = (UnityEngine.Color)o;
		LuaScriptMgr.Push(L, obj.b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_a(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name a");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index a on a nil value");
			}
		}

		UnityEngine.Color obj = (UnityEngine.Color)o;
		LuaScriptMgr.Push(L, obj.a);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_black(IntPtr L)
	{
		// The constants take no receiver, so the color is pushed whatever sits on the stack.
		LuaScriptMgr.PushValue(L, UnityEngine.Color.black);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_white(IntPtr L)
	{
		LuaScriptMgr.PushValue(L, UnityEngine.Color.white);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// Exactly one argument, the color itself, is required; GetNetObjectSelf fetches it by the
		// type name given in Register.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Color obj = (UnityEngine.Color)LuaScriptMgr.GetNetObjectSelf(L, 1, "UnityEngine.Color");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
