/*
 * Makes Marketitem usable from Lua under the global name "Marketitem". Register hands a method
 * table and a field table to LuaScriptMgr.RegisterLib, and every entry is a static callback that
 * reads its arguments from the Lua stack, calls the matching Marketitem member and returns how
 * many values it pushed back. Instance fields find their object in stack slot 1, and setters take
 * the new value from slot 3. The two dictionaries m_dic and dic are static, so their accessors
 * ignore the object and act on state shared by all items.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Marketitem to Lua as "Marketitem".
/// </summary>
public class MarketitemWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(Marketitem);

	public static void Register(IntPtr L)
	{
		// Lua-side names mapped to callbacks; "New" is the constructor, so Lua calls
		// Marketitem.New() rather than a C# constructor name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMarketitem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter; "dic" has a null setter, so Lua can read it but
		// not assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("type", get_type, set_type),
			new LuaField("commodid", get_commodid, set_commodid),
			new LuaField("tipstype", get_tipstype, set_tipstype),
			new LuaField("avatarid", get_avatarid, set_avatarid),
			new LuaField("itemid", get_itemid, set_itemid),
			new LuaField("tips", get_tips, set_tips),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The last argument registers object as the base type, so only members listed here are
		// bound by this table.
		LuaScriptMgr.RegisterLib(L, "Marketitem", typeof(Marketitem), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarketitem(IntPtr L)
	{
		// The constructor takes no arguments; any argument count other than 0 is rejected before
		// an item is made.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Marketitem obj = new Marketitem();
		LuaScriptMgr.PushObject(L, obj);
		// The return value is the count of results left on the Lua stack: one, the new item.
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
		// Slot 1 holds the table or userdata being indexed; GetLuaObject turns it back into the C#
		// item.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			// The error text depends on what slot 1 held: a table means the member name is
			// unknown, anything else means Lua tried to index nil.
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

		// Every scalar getter ends this way: push one value and report one result.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_commodid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name commodid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index commodid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.commodid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tipstype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipstype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipstype on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tipstype);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avatarid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avatarid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avatarid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.avatarid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemid on a nil value");
			}
		}

		// itemid is pushed with PushArray, so Lua sees an array; set_itemid reads it back with
		// GetArrayString.
		LuaScriptMgr.PushArray(L, obj.itemid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// No self check here: m_dic is static, so the value is the same whichever item Lua
		// indexes.
		LuaScriptMgr.PushObject(L, Marketitem.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Read-only from Lua, as Register gives this field no setter.
		LuaScriptMgr.PushObject(L, Marketitem.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Setters follow the assignment convention: slot 1 is the object, slot 2 the field name,
		// slot 3 the new value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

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

		// The Lua number is cast to int, which drops the fraction toward zero: assigning 2.7
		// stores 2, and -2.7 stores -2.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		// An assignment returns nothing to Lua, so the result count is 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		obj.type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_commodid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name commodid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index commodid on a nil value");
			}
		}

		// commodid is a string field, so no numeric cast applies here.
		obj.commodid = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tipstype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tipstype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tipstype on a nil value");
			}
		}

		obj.tipstype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avatarid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avatarid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avatarid on a nil value");
			}
		}

		obj.avatarid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemid on a nil value");
			}
		}

		// Replaces the whole array rather than changing single elements.
		obj.itemid = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Marketitem obj = (Marketitem)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tips on a nil value");
			}
		}

		obj.tips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Swaps the shared static dictionary for every Marketitem at once; the value in slot 3
		// must convert to Dictionary<int, Marketitem>.
		Marketitem.m_dic = (System.Collections.Generic.Dictionary<int, Marketitem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Marketitem>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Expects exactly two arguments: the item (called with colon syntax) and a string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf checks that slot 1 is a Marketitem and names the type in any error it
		// raises.
		Marketitem obj = (Marketitem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Marketitem");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		// The returned dictionary is pushed as an opaque C# object, not turned into a Lua table.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static, so its single argument in slot 1 is the id, not an item.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id arrives as a Lua number and is truncated to int before the lookup.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Marketitem o = Marketitem.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Expects the item and a List<string>, and pushes no result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Marketitem obj = (Marketitem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Marketitem");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Expects three arguments: the item, a BinaryWriter and a List<string>; CollectStr can
		// take the same kind of list.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Marketitem obj = (Marketitem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Marketitem");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// Write is called only for its side effects, so the callback reports 0 results.
		obj.Write(arg0, arg1);
		return 0;
	}
}
