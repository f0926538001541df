/*
 * Binds KeyValuePair<string, Component> for Lua scripts. Register hands LuaScriptMgr.RegisterLib
 * the Lua name, three callable methods and two fields. Each callback reads its arguments from the
 * Lua stack, works on the .NET pair and pushes the result back. Every callback returns the number
 * of values it left on the stack, as the Lua C API expects, so a getter or the constructor returns
 * 1. Key and Value are registered with null as their setter.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Collections.Generic.KeyValuePair{string, UnityEngine.Component} to Lua as "System.Collections.Generic.KeyValuePair_string_Component".
/// </summary>
public class KeyValuePair_string_ComponentWrap
{
	static Type classType = typeof(System.Collections.Generic.KeyValuePair<string, UnityEngine.Component>);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateKeyValuePair_string_Component),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Key", get_Key, null),
			new LuaField("Value", get_Value, null),
		};

		LuaScriptMgr.RegisterLib(L, "System.Collections.Generic.KeyValuePair_string_Component", typeof(System.Collections.Generic.KeyValuePair<string, UnityEngine.Component>), regs, fields, typeof(System.ValueType));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateKeyValuePair_string_Component(IntPtr L)
	{
		// The argument count picks the constructor. With none, New pushes
		// default(KeyValuePair<string, Component>), whose Key and Value are both null. With two,
		// New("hp", comp) pushes a pair with Key "hp" and Value comp. Any other count, such as
		// one, raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.KeyValuePair<string, UnityEngine.Component> obj = new System.Collections.Generic.KeyValuePair<string, UnityEngine.Component>();
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			// Slot 1 supplies the key as a Lua string and slot 2 the Component, fetched as a Unity
			// object of that type.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Component arg1 = (UnityEngine.Component)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Component));
			System.Collections.Generic.KeyValuePair<string, UnityEngine.Component> obj = new System.Collections.Generic.KeyValuePair<string, UnityEngine.Component>(arg0, arg1);
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Collections.Generic.KeyValuePair_string_Component.New");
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
	static int get_Key(IntPtr L)
	{
		// Slot 1 holds the pair. A null result means the Lua value had no .NET object behind it,
		// and the error text then tells a plain Lua table apart from nil or any other value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Key");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
			}
		}

		System.Collections.Generic.KeyValuePair<string, UnityEngine.Component> obj = (System.Collections.Generic.KeyValuePair<string, UnityEngine.Component>)o;
		LuaScriptMgr.Push(L, obj.Key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Value");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Value on a nil value");
			}
		}

		System.Collections.Generic.KeyValuePair<string, UnityEngine.Component> obj = (System.Collections.Generic.KeyValuePair<string, UnityEngine.Component>)o;
		LuaScriptMgr.Push(L, obj.Value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		// Only the pair itself is allowed as an argument. KeyValuePair.ToString formats it as
		// "[key, value]", and that string is pushed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.KeyValuePair<string, UnityEngine.Component> obj = (System.Collections.Generic.KeyValuePair<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.KeyValuePair_string_Component");
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
