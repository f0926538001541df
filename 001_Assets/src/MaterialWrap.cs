/*
 * Binds UnityEngine.Material to Lua under "UnityEngine.Material" and registers it with
 * UnityEngine.Object as its base type. Register supplies two texture-offset methods, a constructor
 * that picks an overload by argument type, a type lookup, an __eq metamethod, and accessors for
 * shader, mainTexture and color. Property accessors fetch the material from stack slot 1 and raise
 * a Lua error when none is found; setters take the new value from slot 3. Methods check the
 * argument count, counting the material itself, before they read further arguments.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Material to Lua as "UnityEngine.Material".
/// </summary>
public class MaterialWrap
{
	/// <summary>
	/// Type handed back to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(UnityEngine.Material);

	public static void Register(IntPtr L)
	{
		// __eq is the Lua metamethod for ==. Routing it to Lua_Eq makes comparisons use Unity's
		// object equality instead of raw userdata identity.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetTextureOffset", SetTextureOffset),
			new LuaMethod("GetTextureOffset", GetTextureOffset),
			new LuaMethod("New", _CreateMaterial),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("shader", get_shader, set_shader),
			new LuaField("mainTexture", get_mainTexture, set_mainTexture),
			new LuaField("color", get_color, set_color),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Material", typeof(UnityEngine.Material), regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMaterial(IntPtr L)
	{
		// The argument count and the type in slot 1 select the constructor overload; only
		// one-argument calls reach a constructor.
		int count = LuaDLL.lua_gettop(L);

		// A Shader argument builds a new material that uses that shader.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Shader)))
		{
			UnityEngine.Shader arg0 = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Shader));
			UnityEngine.Material obj = new UnityEngine.Material(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Material)))
		{
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Material));
			UnityEngine.Material obj = new UnityEngine.Material(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		else
		{
			// Any other count or argument type, including a call with no arguments, ends in a Lua
			// error.
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Material.New");
		}

		// This return is not reached once luaL_error has raised; it is there so every C# path
		// returns a value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Material obj = (UnityEngine.Material)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shader on a nil value");
			}
		}

		// Shader is a reference type, so it goes through Push; color below is a struct and uses
		// PushValue.
		LuaScriptMgr.Push(L, obj.shader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Material obj = (UnityEngine.Material)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainTexture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Material obj = (UnityEngine.Material)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index color on a nil value");
			}
		}

		// Color is a struct and goes through PushValue, the same call used for the Vector2 result
		// of GetTextureOffset.
		LuaScriptMgr.PushValue(L, obj.color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Material obj = (UnityEngine.Material)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shader on a nil value");
			}
		}

		// The new shader is read from slot 3 as a Unity object of type Shader.
		obj.shader = (UnityEngine.Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Shader));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainTexture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Material obj = (UnityEngine.Material)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainTexture on a nil value");
			}
		}

		// mainTexture accepts any Texture, read from slot 3 as a Unity object.
		obj.mainTexture = (UnityEngine.Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Texture));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Material obj = (UnityEngine.Material)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index color on a nil value");
			}
		}

		// The Color arrives boxed from GetNetObject and the cast unboxes it. A boxed value of
		// another type throws InvalidCastException, and null throws NullReferenceException.
		obj.color = (UnityEngine.Color)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Color));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTextureOffset(IntPtr L)
	{
		// Three arguments are expected: the material, a texture property name and the new offset.
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.Material obj = (UnityEngine.Material)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Material");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Vector2 arg1 = (UnityEngine.Vector2)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Vector2));
		// Nothing is pushed, so the Lua call yields no values.
		obj.SetTextureOffset(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTextureOffset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Material obj = (UnityEngine.Material)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Material");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The offset for the named texture property is pushed as the single result.
		UnityEngine.Vector2 o = obj.GetTextureOffset(arg0);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, so two such
		// values compare equal. Unity's == operator also treats a destroyed object as equal to
		// null.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
