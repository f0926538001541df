/*
 * Binds a fixed set of UnityEngine.Component members into a Lua library, with UnityEngine.Object
 * named as its base. Register hands LuaScriptMgr.RegisterLib two tables: method callbacks, and
 * getter and setter pairs for properties. Each callback reads its arguments from the Lua stack of
 * state L, calls the Unity member, pushes any result and returns how many values it pushed.
 * Property callbacks take the component from slot 1 and report a Lua error worded by that slot's
 * type when it yields null. The only state shared is the cached Type.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Component to Lua as "UnityEngine.Component".
/// Left unbound (Lua can't call them): generic methods (GetComponent<T>, GetComponentInChildren<T>).
/// </summary>
public class ComponentWrap
{
	/// <summary>
	/// Cached when the class loads; GetClassType pushes this Type so Lua can pass it where a
	/// System.Type is expected, as in GetComponent's second form.
	/// </summary>
	static Type classType = typeof(UnityEngine.Component);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetComponent", GetComponent),
			new LuaMethod("GetComponentInChildren", GetComponentInChildren),
			new LuaMethod("New", _CreateComponent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Getter and setter pairs; a null setter leaves gameObject and transform read-only, so
		// only name can be assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gameObject", get_gameObject, null),
			new LuaField("transform", get_transform, null),
			new LuaField("name", get_name, set_name),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Component", typeof(UnityEngine.Component), regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateComponent(IntPtr L)
	{
		// New exists only to raise this error; no component is built from here.
		LuaDLL.luaL_error(L, "UnityEngine.Component class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Component obj = (UnityEngine.Component)o;

		// Null means nothing usable came from slot 1: a table there gets the unknown-member
		// message, and nil or any other value gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameObject on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gameObject);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Component obj = (UnityEngine.Component)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name transform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index transform on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.transform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Component obj = (UnityEngine.Component)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Component obj = (UnityEngine.Component)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// The new name comes from slot 3; slot 2 is not read.
		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The slot count includes self. The string form is tested before the Type form, and the
		// first whose CheckTypes passes runs.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Component), typeof(string)))
		{
			UnityEngine.Component obj = (UnityEngine.Component)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Component");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Component o = obj.GetComponent(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Component), typeof(System.Type)))
		{
			UnityEngine.Component obj = (UnityEngine.Component)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Component");
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			UnityEngine.Component o = obj.GetComponent(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Component.GetComponent");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentInChildren(IntPtr L)
	{
		// Self plus one Type; no string form is bound for this method.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Component obj = (UnityEngine.Component)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Component");
		System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
		UnityEngine.Component o = obj.GetComponentInChildren(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == is used, so a destroyed object equals nil, and a
		// value that isn't an Object becomes null through as and is compared as null.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
