/*
 * Exposes the NGUIOpenStyle MonoBehaviour to Lua as the "NGUIOpenStyle" library, with field
 * accessors, four instance methods and an equality metamethod. Lua cannot create instances through
 * New, so scripts work with components obtained some other way. Instance callbacks pull the
 * component from stack slot 1, and setters read the new value from slot 3; soundID is static and
 * skips the receiver. MoveIn and MoveOut choose between a no-argument overload and a callback
 * overload by inspecting the stack, while MoveOutCScripts accepts either a Lua function or a C#
 * Action.
 */
using LuaInterface;
using System;
public class NGUIOpenStyleWrap
{
	public static void Register(IntPtr L)
	{
		// "__eq" is the Lua equality metamethod name, so == between two of these values in Lua
		// runs Lua_Eq instead of a raw userdata comparison.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ResetToBegin", ResetToBegin),
			new LuaMethod("MoveIn", MoveIn),
			new LuaMethod("MoveOut", MoveOut),
			new LuaMethod("MoveOutCScripts", MoveOutCScripts),
			new LuaMethod("New", _CreateNGUIOpenStyle),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("soundID", get_soundID, set_soundID),
			new LuaField("DontActiveWhenEnabled", get_DontActiveWhenEnabled, set_DontActiveWhenEnabled),
			new LuaField("stratPos", get_stratPos, set_stratPos),
			new LuaField("endPos", get_endPos, set_endPos),
			new LuaField("delayTime", get_delayTime, set_delayTime),
			new LuaField("moveTime", get_moveTime, set_moveTime),
			new LuaField("waitTime", get_waitTime, set_waitTime),
		};

		// UnityEngine.MonoBehaviour is given as the base type, not System.Object.
		LuaScriptMgr.RegisterLib(L, "NGUIOpenStyle", typeof(NGUIOpenStyle), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNGUIOpenStyle(IntPtr L)
	{
		// Every call raises a Lua error; no argument combination constructs an instance.
		LuaDLL.luaL_error(L, "NGUIOpenStyle class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soundID(IntPtr L)
	{
		// soundID is static on NGUIOpenStyle, so one value is shared by all instances and the
		// stack is not read.
		LuaScriptMgr.Push(L, NGUIOpenStyle.soundID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DontActiveWhenEnabled(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		// A null receiver raises a Lua error: a Lua table means an unknown member, and anything
		// else such as nil means indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DontActiveWhenEnabled");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DontActiveWhenEnabled on a nil value");
			}
		}

		// luaL_error does not return, so this line runs only with a non-null obj.
		LuaScriptMgr.Push(L, obj.DontActiveWhenEnabled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stratPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stratPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stratPos on a nil value");
			}
		}

		// The field name is spelled stratPos here and in the registration, and Lua code must use
		// the same spelling.
		LuaScriptMgr.Push(L, obj.stratPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_endPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.endPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_delayTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name delayTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index delayTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.delayTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moveTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moveTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.moveTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_waitTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name waitTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index waitTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.waitTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soundID(IntPtr L)
	{
		// Writes the shared static value from slot 3; a Lua number such as 1.5 truncates to 1.
		NGUIOpenStyle.soundID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DontActiveWhenEnabled(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name DontActiveWhenEnabled");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index DontActiveWhenEnabled on a nil value");
			}
		}

		// Slot 3 is read as a Lua boolean.
		obj.DontActiveWhenEnabled = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stratPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stratPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stratPos on a nil value");
			}
		}

		// Slot 3 is converted to a UnityEngine.Vector3 by GetVector3.
		obj.stratPos = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_endPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endPos on a nil value");
			}
		}

		obj.endPos = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_delayTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name delayTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index delayTime on a nil value");
			}
		}

		// Lua numbers arrive as double, and the cast to float can drop precision.
		obj.delayTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_moveTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moveTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moveTime on a nil value");
			}
		}

		obj.moveTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_waitTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NGUIOpenStyle obj = (NGUIOpenStyle)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name waitTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index waitTime on a nil value");
			}
		}

		obj.waitTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetToBegin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// CheckArgsCount rejects any call with other than one argument, and GetUnityObjectSelf
		// requires slot 1 to be an NGUIOpenStyle.
		NGUIOpenStyle obj = (NGUIOpenStyle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NGUIOpenStyle");
		obj.ResetToBegin();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveIn(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With only the receiver on the stack, the parameterless MoveIn runs.
		if (count == 1)
		{
			NGUIOpenStyle obj = (NGUIOpenStyle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NGUIOpenStyle");
			obj.MoveIn();
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(NGUIOpenStyle), typeof(LuaInterface.LuaFunction)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Object), 3, count - 2))
		{
			// This branch runs when slot 1 is an NGUIOpenStyle, slot 2 is a Lua function and every
			// value from slot 3 on passes the System.Object check. The extra values form the
			// params array: MoveIn(self, f, a, b) has count 4, so objs1 holds count - 2 = 2
			// values, a and b.
			NGUIOpenStyle obj = (NGUIOpenStyle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NGUIOpenStyle");
			LuaInterface.LuaFunction arg0 = LuaScriptMgr.ToLuaFunction(L, 2);
			System.Object[] objs1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			obj.MoveIn(arg0, objs1);
			return 0;
		}
		else
		{
			// Any other argument shape, such as a non-function second argument, raises a Lua
			// error.
			LuaDLL.luaL_error(L, "invalid arguments to method: NGUIOpenStyle.MoveIn");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveOut(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The dispatch is the same as in MoveIn: the receiver alone calls the parameterless
		// overload.
		if (count == 1)
		{
			NGUIOpenStyle obj = (NGUIOpenStyle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NGUIOpenStyle");
			obj.MoveOut();
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(NGUIOpenStyle), typeof(LuaInterface.LuaFunction)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Object), 3, count - 2))
		{
			// Same shape as MoveIn's callback branch: the function in slot 2 and the remaining
			// count - 2 values are passed as params.
			NGUIOpenStyle obj = (NGUIOpenStyle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NGUIOpenStyle");
			LuaInterface.LuaFunction arg0 = LuaScriptMgr.ToLuaFunction(L, 2);
			System.Object[] objs1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			obj.MoveOut(arg0, objs1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NGUIOpenStyle.MoveOut");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveOutCScripts(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NGUIOpenStyle obj = (NGUIOpenStyle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NGUIOpenStyle");
		System.Action arg0 = null;
		// The Lua type of slot 2 decides how the Action is built.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // When slot 2 is not a Lua function, it must already be a C# System.Action object.
			 arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			// A Lua function is wrapped in a closure so that C# can invoke it as an Action; the
			// captured LuaFunction is called with no arguments each time the Action runs.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		obj.MoveOutCScripts(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast makes either side null when it is not a UnityEngine.Object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator compares instances and treats a destroyed object as
		// equal to null, so two values that both fail the cast compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The type that GetClassType hands back to Lua.
	/// </summary>
	static System.Type classType = typeof(NGUIOpenStyle);
}
