/*
 * Binds ModuleOpenCondition to Lua as "ModuleOpenCondition", giving scripts per-field access to a
 * record plus a static lookup. Register lists Get, dic_Serialize, CollectStr, Write, a no-argument
 * constructor and a type lookup, then twelve instance fields and two static collections, m_dic and
 * dic. Instance accessors take the record from stack slot 1 and raise a Lua error naming the field
 * when none is found. Setters read the value from slot 3, casting it to int for the numeric
 * fields. Get is the one static method: its only argument is an int id, and it pushes whatever
 * ModuleOpenCondition.Get returns for that id.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ModuleOpenCondition to Lua as "ModuleOpenCondition".
/// </summary>
public class ModuleOpenConditionWrap
{
	/// <summary>
	/// Type returned to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(ModuleOpenCondition);

	public static void Register(IntPtr L)
	{
		// Get is registered alongside the instance methods but is called without an instance, as
		// ModuleOpenCondition.Get(id).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateModuleOpenCondition),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Of the twelve instance fields, eight are set from numbers cast to int and four from
		// strings. dic alone has no setter, so it is read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("conditiontype", get_conditiontype, set_conditiontype),
			new LuaField("conditionvalue", get_conditionvalue, set_conditionvalue),
			new LuaField("conditionvalue2", get_conditionvalue2, set_conditionvalue2),
			new LuaField("conditiontips", get_conditiontips, set_conditiontips),
			new LuaField("opentips", get_opentips, set_opentips),
			new LuaField("onmaininterface", get_onmaininterface, set_onmaininterface),
			new LuaField("openannounce", get_openannounce, set_openannounce),
			new LuaField("FrameId", get_FrameId, set_FrameId),
			new LuaField("Path", get_Path, set_Path),
			new LuaField("FrameId2", get_FrameId2, set_FrameId2),
			new LuaField("ToIcon", get_ToIcon, set_ToIcon),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "ModuleOpenCondition", typeof(ModuleOpenCondition), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateModuleOpenCondition(IntPtr L)
	{
		// No arguments are taken; the record is created empty and then filled in through the field
		// setters.
		LuaScriptMgr.CheckArgsCount(L, 0);
		ModuleOpenCondition obj = new ModuleOpenCondition();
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
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		// Null from slot 1 means no record was found: a table is reported as an unknown member and
		// other values as indexing nil.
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

		// luaL_error does not return, so the field is read and pushed only after a successful
		// lookup.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditiontype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontype on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.conditiontype);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditionvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditionvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditionvalue on a nil value");
			}
		}

		// conditionvalue and conditionvalue2 are separate fields, and each getter reads only its
		// own.
		LuaScriptMgr.Push(L, obj.conditionvalue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditionvalue2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditionvalue2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditionvalue2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.conditionvalue2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditiontips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontips on a nil value");
			}
		}

		// conditiontips, opentips, Path and ToIcon are the string fields; the getters push them
		// with the same Push call used for the numeric ones.
		LuaScriptMgr.Push(L, obj.conditiontips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_opentips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opentips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opentips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.opentips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onmaininterface(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onmaininterface");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onmaininterface on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.onmaininterface);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openannounce(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openannounce");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openannounce on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.openannounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FrameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameId on a nil value");
			}
		}

		// FrameId and FrameId2 have independent getters and setters; reading one never touches the
		// other.
		LuaScriptMgr.Push(L, obj.FrameId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Path(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Path");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Path on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Path);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FrameId2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameId2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameId2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FrameId2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ToIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ToIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ToIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ToIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so slot 1 is ignored and every call returns the same shared dictionary.
		LuaScriptMgr.PushObject(L, ModuleOpenCondition.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is static as well; with no setter registered, Lua can read it here but cannot assign
		// it through this binding.
		LuaScriptMgr.PushObject(L, ModuleOpenCondition.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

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

		// A fractional id is truncated toward zero by the cast, so 12.9 stores 12 and -0.5 stores
		// 0.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditiontype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontype on a nil value");
			}
		}

		// conditiontype is read from slot 3 as a number and truncated to int.
		obj.conditiontype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditionvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditionvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditionvalue on a nil value");
			}
		}

		// conditionvalue is read as a number and truncated, so 100.6 stores 100.
		obj.conditionvalue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditionvalue2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditionvalue2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditionvalue2 on a nil value");
			}
		}

		// conditionvalue2 is converted the same way and leaves conditionvalue unchanged.
		obj.conditionvalue2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditiontips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditiontips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditiontips on a nil value");
			}
		}

		// conditiontips takes the string at slot 3 without conversion.
		obj.conditiontips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_opentips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opentips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opentips on a nil value");
			}
		}

		obj.opentips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onmaininterface(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onmaininterface");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onmaininterface on a nil value");
			}
		}

		// onmaininterface is stored from a number truncated to int, like the other numeric fields.
		obj.onmaininterface = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openannounce(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name openannounce");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index openannounce on a nil value");
			}
		}

		// openannounce is also stored as a truncated int.
		obj.openannounce = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FrameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameId on a nil value");
			}
		}

		// Setting FrameId leaves FrameId2 unchanged, and the reverse holds at its own setter.
		obj.FrameId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Path(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Path");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Path on a nil value");
			}
		}

		// Path is stored as the string given in slot 3.
		obj.Path = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FrameId2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameId2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameId2 on a nil value");
			}
		}

		obj.FrameId2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ToIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ModuleOpenCondition obj = (ModuleOpenCondition)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ToIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ToIcon on a nil value");
			}
		}

		// ToIcon is stored as the string from slot 3.
		obj.ToIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary shared by all records. No instance is looked up, so slot
		// 1 is not checked.
		ModuleOpenCondition.m_dic = (System.Collections.Generic.Dictionary<int, ModuleOpenCondition>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ModuleOpenCondition>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two arguments are expected: the record as self and the string passed to dic_Serialize.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ModuleOpenCondition obj = (ModuleOpenCondition)LuaScriptMgr.GetNetObjectSelf(L, 1, "ModuleOpenCondition");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		// The resulting Dictionary<object, object> goes back to Lua as the single return value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Only the id is expected. A colon call adds the class table as an extra first argument
		// and makes the count 2, so Get must be called with a dot.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated to int before the lookup, so Get(7.8) looks up 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		ModuleOpenCondition o = ModuleOpenCondition.Get(arg0);
		// Get's result is pushed unexamined as the single return value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// The record and a string list make two arguments.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ModuleOpenCondition obj = (ModuleOpenCondition)LuaScriptMgr.GetNetObjectSelf(L, 1, "ModuleOpenCondition");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		// Nothing is pushed, so the Lua call yields no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments are expected, in this order: the record, a BinaryWriter and a string
		// list.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ModuleOpenCondition obj = (ModuleOpenCondition)LuaScriptMgr.GetNetObjectSelf(L, 1, "ModuleOpenCondition");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		// Write's return, if any, is not passed on; the Lua call yields no values.
		return 0;
	}
}
