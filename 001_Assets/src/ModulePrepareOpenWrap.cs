/*
 * Binds the ModulePrepareOpen class into a Lua state so scripts can create instances, read and
 * write five instance fields, reach two static dictionaries and call four methods. Register must
 * run against the state before any script uses the "ModulePrepareOpen" name; it hands the method
 * table and the getter/setter pairs to LuaScriptMgr.RegisterLib. Each callback gets the raw state
 * pointer, takes its arguments off the Lua stack by slot index, calls into ModulePrepareOpen and
 * returns how many values it pushed back.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ModulePrepareOpen to Lua as "ModulePrepareOpen".
/// </summary>
public class ModulePrepareOpenWrap
{
	/// <summary>
	/// Type object that GetClassType pushes back to Lua on request.
	/// </summary>
	static Type classType = typeof(ModulePrepareOpen);

	public static void Register(IntPtr L)
	{
		// Keys are the names Lua code calls and values are the callbacks below; "New" is mapped to
		// the constructor callback rather than a method of the class.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateModulePrepareOpen),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter; "dic" has a null setter, so Lua can read it but
		// not assign it, while "m_dic" can be replaced from a script.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("openlv", get_openlv, set_openlv),
			new LuaField("openicon", get_openicon, set_openicon),
			new LuaField("opentitle", get_opentitle, set_opentitle),
			new LuaField("opentext", get_opentext, set_opentext),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The global name "ModulePrepareOpen" must match the name the instance callbacks pass to
		// GetNetObjectSelf, and System.Object is given as the base type.
		LuaScriptMgr.RegisterLib(L, "ModulePrepareOpen", typeof(ModulePrepareOpen), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateModulePrepareOpen(IntPtr L)
	{
		// The constructor takes no Lua arguments; any other argument count is rejected before an
		// instance is made.
		LuaScriptMgr.CheckArgsCount(L, 0);
		ModulePrepareOpen obj = new ModulePrepareOpen();
		// Returns 1 because exactly one value, the new object, is left on the stack for the
		// caller.
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Slot 1 holds the value being indexed; obj is null when GetLuaObject yields nothing for
		// that slot.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		// A null object means the member was looked up on something other than a bound instance: a
		// plain Lua table gets the "unknown member" error, any other value, such as nil, gets the
		// nil-index error.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Pushes the int as a Lua number; 1 is returned for the single result.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openlv(IntPtr L)
	{
		// Same null handling as get_id; only the member name in the messages changes.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openlv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.openlv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openicon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openicon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openicon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.openicon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_opentitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opentitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opentitle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.opentitle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_opentext(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opentext");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opentext on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.opentext);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so slot 1 is never read and no instance check is made before pushing
		// the dictionary.
		LuaScriptMgr.PushObject(L, ModulePrepareOpen.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is static as well and, having no setter registered, is read-only from Lua.
		LuaScriptMgr.PushObject(L, ModulePrepareOpen.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// In a field assignment slot 1 is the target object, slot 2 the member name and slot 3 the
		// new value, which is why the value is read from index 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// GetNumber returns a double and the int cast truncates toward zero, so 2.9 is stored as 2
		// and -2.9 as -2.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because an assignment leaves no results on the stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openlv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openlv on a nil value");
			}
		}

		obj.openlv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openicon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openicon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openicon on a nil value");
			}
		}

		// The string from slot 3 replaces the field as it comes back from GetString.
		obj.openicon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_opentitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opentitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opentitle on a nil value");
			}
		}

		obj.opentitle = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_opentext(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModulePrepareOpen obj = (ModulePrepareOpen)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opentext");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opentext on a nil value");
			}
		}

		obj.opentext = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary for the whole class; no instance is involved, so slot 1
		// is not inspected.
		ModulePrepareOpen.m_dic = (System.Collections.Generic.Dictionary<int, ModulePrepareOpen>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ModulePrepareOpen>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Expects the receiver and one string; the colon form obj:dic_Serialize(s) supplies both.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ModulePrepareOpen obj = (ModulePrepareOpen)LuaScriptMgr.GetNetObjectSelf(L, 1, "ModulePrepareOpen");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Dictionary<object, object> built by dic_Serialize is pushed as the one return value.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Static lookup with exactly one argument, the id, and no receiver, so Lua calls it with a
		// dot, ModulePrepareOpen.Get(id); a non-integral id is truncated, so 4.7 looks up 4.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		ModulePrepareOpen o = ModulePrepareOpen.Get(arg0);
		// Whatever Get returns is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Takes the receiver and a .NET List<string>; nothing is pushed back, so the callback
		// returns 0.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ModulePrepareOpen obj = (ModulePrepareOpen)LuaScriptMgr.GetNetObjectSelf(L, 1, "ModulePrepareOpen");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments in this order: receiver, BinaryWriter and List<string>, the last two
		// fetched as .NET objects through GetNetObject and passed straight to Write.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ModulePrepareOpen obj = (ModulePrepareOpen)LuaScriptMgr.GetNetObjectSelf(L, 1, "ModulePrepareOpen");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
