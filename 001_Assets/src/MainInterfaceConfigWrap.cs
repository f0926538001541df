/*
 * Exposes MainInterfaceConfig to Lua scripts under the same name. Register hands LuaScriptMgr a
 * table of callable methods and a table of field accessors. Each callback reads its arguments from
 * the Lua stack, calls into MainInterfaceConfig and pushes any result back. Instance accessors and
 * methods take the target object from stack slot 1, while the static m_dic and dic ignore that
 * slot. Every callback returns the number of values it left on the stack for Lua.
 */
using System;
using LuaInterface;

public class MainInterfaceConfigWrap
{
	/// <summary>
	/// Must run against a live Lua state before scripts can use MainInterfaceConfig; the last
	/// argument registers System.Object as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The names on the left are what Lua scripts call. "New" maps to the constructor wrapper
		// rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMainInterfaceConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A null setter, as for dic, leaves that member readable from Lua but not assignable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Grid", get_Grid, set_Grid),
			new LuaField("Position", get_Position, set_Position),
			new LuaField("BtnName", get_BtnName, set_BtnName),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "MainInterfaceConfig", typeof(MainInterfaceConfig), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Accepts only a call with no arguments. New() pushes one fresh instance and returns 1, while
	/// New(x) raises a Lua error and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMainInterfaceConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MainInterfaceConfig obj = new MainInterfaceConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MainInterfaceConfig.New");
		}

		return 0;
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(MainInterfaceConfig);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The instance getters share one shape: slot 1 must resolve to a MainInterfaceConfig. If it
	/// does not, the error text tells a plain Lua table, reported as an unknown member, apart from
	/// nil or any other value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceConfig obj = (MainInterfaceConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceConfig obj = (MainInterfaceConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Grid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Position(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceConfig obj = (MainInterfaceConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Position");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Position on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Position);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BtnName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceConfig obj = (MainInterfaceConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BtnName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BtnName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BtnName);
		return 1;
	}

	/// <summary>
	/// m_dic and dic are static, so these getters skip slot 1 and push the shared dictionary
	/// itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MainInterfaceConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MainInterfaceConfig.dic);
		return 1;
	}

	/// <summary>
	/// The assigned value is read from stack slot 3, after the object in slot 1. The number is cast
	/// to int, which truncates toward zero, so 7.9 becomes 7 and -7.9 becomes -7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceConfig obj = (MainInterfaceConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Grid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceConfig obj = (MainInterfaceConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Grid on a nil value");
			}
		}

		obj.Grid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Position(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceConfig obj = (MainInterfaceConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Position");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Position on a nil value");
			}
		}

		obj.Position = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BtnName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceConfig obj = (MainInterfaceConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BtnName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BtnName on a nil value");
			}
		}

		// BtnName takes the value in slot 3 through GetString rather than through a number
		// conversion.
		obj.BtnName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the static dictionary shared by all instances at once; no object in slot 1 is
	/// needed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		MainInterfaceConfig.m_dic = (System.Collections.Generic.Dictionary<int, MainInterfaceConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MainInterfaceConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two arguments are required because a colon call counts the object itself:
		// obj:dic_Serialize(s) puts obj in slot 1 and s in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainInterfaceConfig obj = (MainInterfaceConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MainInterfaceConfig");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Static lookup taking exactly one argument, the numeric key, converted to int with
		// truncation, so Get(3.5) looks up 3. Whatever Get returns is pushed as is.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		MainInterfaceConfig o = MainInterfaceConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Passes a List<string> from Lua to CollectStr. Nothing is pushed, so the Lua call returns
		// no values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainInterfaceConfig obj = (MainInterfaceConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MainInterfaceConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Needs the object, a BinaryWriter and a List<string> in slots 1 to 3. The list is the
		// same type that CollectStr takes.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MainInterfaceConfig obj = (MainInterfaceConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MainInterfaceConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
