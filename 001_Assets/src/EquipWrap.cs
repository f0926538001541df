/*
 * Binds the Equip class to a Lua state. Register publishes a library named Equip whose functions
 * and fields map to the static callbacks below, so Register must run on a state before Lua can
 * reach any of them. Each callback follows the Lua C-function convention: it reads its inputs from
 * the stack of L and returns the number of values it pushed, 1 for getters and lookups and 0 for
 * setters. Instance getters and setters take the Equip from slot 1, and setters take the new value
 * from slot 3; slot 2 is never read. The static fields m_dic and dic skip the receiver entirely.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Equip to Lua as "Equip".
/// </summary>
public class EquipWrap
{
	/// <summary>
	/// Stored Type that GetClassType pushes, so every call hands Lua the same value.
	/// </summary>
	static Type classType = typeof(Equip);

	public static void Register(IntPtr L)
	{
		// Lua-callable functions. New maps to _CreateEquip, and Get and GetClassType map to the
		// same-named callbacks. Get and New take no receiver, so Lua calls them with a dot on the
		// library table.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateEquip),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with its getter and setter. dic is given a null
		// setter, so this binding offers Lua only read access to it. m_dic, also static, can be
		// both read and replaced.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("weapontype", get_weapontype, set_weapontype),
			new LuaField("attackskill", get_attackskill, set_attackskill),
			new LuaField("roll", get_roll, set_roll),
			new LuaField("specialskill", get_specialskill, set_specialskill),
			new LuaField("exskill", get_exskill, set_exskill),
			new LuaField("dropeffect_Folder", get_dropeffect_Folder, set_dropeffect_Folder),
			new LuaField("dropeffect_Assets", get_dropeffect_Assets, set_dropeffect_Assets),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Hands both tables to the library under the global name Equip, with typeof(object) passed
		// as the base type.
		LuaScriptMgr.RegisterLib(L, "Equip", typeof(Equip), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquip(IntPtr L)
	{
		// Requires zero arguments on the stack. The new object starts with whatever Equip's
		// parameterless constructor sets.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Equip obj = new Equip();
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
		// Slot 1 holds the receiver. The cast throws if it wraps an object of another type, and a
		// null result is handled just below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			// With no Equip, the Lua type of slot 1 picks the message. A table means the member is
			// unknown on that table, for example "unknown member name id". Anything else is
			// reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// In standard Lua, luaL_error raises an error and does not return. The push of
				// obj.id below therefore runs only with a real object.
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// One result: id as a Lua number.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weapontype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weapontype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weapontype on a nil value");
			}
		}

		// weapontype goes back the same way as id, as a plain number.
		LuaScriptMgr.Push(L, obj.weapontype);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackskill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackskill on a nil value");
			}
		}

		// attackskill is an array, so it goes through PushArray instead of Push.
		LuaScriptMgr.PushArray(L, obj.attackskill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roll(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roll on a nil value");
			}
		}

		// roll is pushed as a number after the same receiver check as id.
		LuaScriptMgr.Push(L, obj.roll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specialskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialskill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialskill on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.specialskill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exskill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exskill on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.exskill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropeffect_Folder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_Folder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_Folder on a nil value");
			}
		}

		// The string field is pushed as is.
		LuaScriptMgr.Push(L, obj.dropeffect_Folder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropeffect_Assets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_Assets");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_Assets on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dropeffect_Assets);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static field, so no receiver is read. The result is the same whether slot 1 holds an
		// Equip, a table or nil.
		LuaScriptMgr.PushObject(L, Equip.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is pushed as an object. Because Register gives it no setter, this getter is its only
		// binding.
		LuaScriptMgr.PushObject(L, Equip.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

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

		// The new value sits in slot 3. The int cast truncates toward zero, so 4.9 stores 4 and
		// -1.5 stores -1.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weapontype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weapontype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weapontype on a nil value");
			}
		}

		// Same slot and truncation as set_id: 2.0 stores 2.
		obj.weapontype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackskill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackskill on a nil value");
			}
		}

		// Assigns a new array built from the Lua value in slot 3. The reference held before is
		// replaced, not edited in place.
		obj.attackskill = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roll(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roll");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roll on a nil value");
			}
		}

		// roll is truncated the same way, so 7.99 stores 7.
		obj.roll = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specialskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name specialskill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index specialskill on a nil value");
			}
		}

		obj.specialskill = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exskill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exskill on a nil value");
			}
		}

		obj.exskill = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropeffect_Folder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_Folder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_Folder on a nil value");
			}
		}

		// The string from slot 3 is stored unchanged.
		obj.dropeffect_Folder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropeffect_Assets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equip obj = (Equip)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_Assets");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_Assets on a nil value");
			}
		}

		obj.dropeffect_Assets = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static m_dic for all Equip code, without reading slot 1. The cast throws if
		// GetNetObject yields anything other than a Dictionary<int, Equip>.
		Equip.m_dic = (System.Collections.Generic.Dictionary<int, Equip>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Equip>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Exactly one argument, read as a number and truncated to the int key, so Equip.Get(12.6)
		// looks up 12. Whatever Equip.Get returns is pushed as the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Equip o = Equip.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
