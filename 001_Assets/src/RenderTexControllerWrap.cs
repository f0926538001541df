/*
 * Exposes RenderTexController to Lua scripts through the LuaInterface binding layer. Register
 * builds a table of callable methods and a table of member accessors, then hands both to
 * LuaScriptMgr.RegisterLib with MonoBehaviour as the base type. Each callback reads its arguments
 * from the Lua stack, converts them to C# values, acts on the controller, and returns how many
 * results it pushed back. The accessors for the instance fields take the controller from stack
 * slot 1, while those for the static IsMoving and Instance ignore it. Every setter reads the new
 * value from slot 3, after the target object and the key.
 */
using LuaInterface;
using System;
using DG.Tweening;
using UnityEngine;

public class RenderTexControllerWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so Lua can obtain the reflection type of the
	/// controller.
	/// </summary>
	private static Type classType = typeof(RenderTexController);

	public static void Register(IntPtr L)
	{
		// Names in this table become callable members of the Lua-side RenderTexController; "__eq"
		// is the metamethod Lua uses for == between two wrapped values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SwitchPosition", SwitchPosition),
			new LuaMethod("New", _CreateRenderTexController),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs the getter and setter that run when Lua reads or assigns that member
		// name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IsMoving", get_IsMoving, set_IsMoving),
			new LuaField("rTexObj_1", get_rTexObj_1, set_rTexObj_1),
			new LuaField("rTexObj_2", get_rTexObj_2, set_rTexObj_2),
			new LuaField("rTexObj_3", get_rTexObj_3, set_rTexObj_3),
			new LuaField("Instance", get_Instance, set_Instance),
		};

		LuaScriptMgr.RegisterLib(L, "RenderTexController", typeof(RenderTexController), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateRenderTexController(IntPtr L)
	{
		// "New" is still registered so that a Lua call to it raises this explicit error instead of
		// failing on a missing member.
		LuaDLL.luaL_error(L, "RenderTexController class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsMoving(IntPtr L)
	{
		LuaScriptMgr.Push(L, RenderTexController.IsMoving);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rTexObj_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RenderTexController obj = (RenderTexController)o;

		// A null here means slot 1 did not hold a RenderTexController; the message separates a
		// plain Lua table without this member from indexing a nil or other value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rTexObj_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rTexObj_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rTexObj_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rTexObj_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RenderTexController obj = (RenderTexController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rTexObj_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rTexObj_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rTexObj_2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rTexObj_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RenderTexController obj = (RenderTexController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rTexObj_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rTexObj_3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rTexObj_3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, RenderTexController.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsMoving(IntPtr L)
	{
		// In a Lua assignment, slot 3 holds the assigned value; slots 1 and 2 are the target and
		// the key, which a static field does not need.
		RenderTexController.IsMoving = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rTexObj_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RenderTexController obj = (RenderTexController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rTexObj_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rTexObj_1 on a nil value");
			}
		}

		// The assigned value is fetched from slot 3 as an AvatarRenderTexture Unity object.
		obj.rTexObj_1 = (AvatarRenderTexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(AvatarRenderTexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rTexObj_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RenderTexController obj = (RenderTexController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rTexObj_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rTexObj_2 on a nil value");
			}
		}

		obj.rTexObj_2 = (AvatarRenderTexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(AvatarRenderTexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rTexObj_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RenderTexController obj = (RenderTexController)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rTexObj_3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rTexObj_3 on a nil value");
			}
		}

		obj.rTexObj_3 = (AvatarRenderTexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(AvatarRenderTexture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		RenderTexController.Instance = (RenderTexController)LuaScriptMgr.GetUnityObject(L, 3, typeof(RenderTexController));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchPosition(IntPtr L)
	{
		// Exactly two arguments are expected: the controller and the position index.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RenderTexController obj = (RenderTexController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RenderTexController");
		// Lua numbers arrive as doubles, and the cast truncates toward zero, so 2.7 becomes 2 and
		// -1.5 becomes -1.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SwitchPosition(index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// 'as' turns any value that is not a UnityEngine.Object into null before the comparison;
		// the comparison uses Unity's == operator, under which a destroyed object equals null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
