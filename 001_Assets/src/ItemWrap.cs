/*
 * Exposes the Item class to Lua scripts through the LuaInterface bridge. Register hands
 * LuaScriptMgr two tables under the Lua name "Item": callable functions and property accessors.
 * After that, Lua reads and writes on an Item go through the get_ and set_ callbacks, and method
 * calls go through the plain wrappers. Each callback reads its arguments from the Lua stack and
 * converts them to .NET values. It then acts on the Item and pushes any results back, returning
 * how many values it left. Nothing here is reachable from a Lua state until Register has been
 * called for it.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and no state of its own. The Item being worked on comes from the Lua
/// stack in every callback except the two that read the static dictionaries m_dic and dic.
/// </summary>
public class ItemWrap
{
	/// <summary>
	/// Created when the class is first used and pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(Item);

	/// <summary>
	/// Builds the method and field tables and registers them together. The quoted names are the
	/// keys Lua code uses, so renaming one changes the script-side API while the C# callback stays
	/// the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries. Get and New take no instance. dic_Serialize, CollectStr and Write
		// expect the Item as their first argument, which in Lua means calling them with colon
		// syntax, e.g. item:Write(writer, list).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateItem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property entries pairing a getter with a setter. The dic entry has a null setter, so Lua
		// can read it but has no callback to assign it. m_dic and dic map to static members of
		// Item, so reading them gives the same result whatever value is indexed.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("name", get_name, set_name),
			new LuaField("type", get_type, set_type),
			new LuaField("subtype", get_subtype, set_subtype),
			new LuaField("typename", get_typename, set_typename),
			new LuaField("quality", get_quality, set_quality),
			new LuaField("level", get_level, set_level),
			new LuaField("overlay", get_overlay, set_overlay),
			new LuaField("effect", get_effect, set_effect),
			new LuaField("piececompose", get_piececompose, set_piececompose),
			new LuaField("itemunitnum", get_itemunitnum, set_itemunitnum),
			new LuaField("describe", get_describe, set_describe),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("itemdropsources", get_itemdropsources, set_itemdropsources),
			new LuaField("item_costweight", get_item_costweight, set_item_costweight),
			new LuaField("dropeffect_Folder", get_dropeffect_Folder, set_dropeffect_Folder),
			new LuaField("dropeffect_Assets", get_dropeffect_Assets, set_dropeffect_Assets),
			new LuaField("costforuse", get_costforuse, set_costforuse),
			new LuaField("sell", get_sell, set_sell),
			new LuaField("use", get_use, set_use),
			new LuaField("buy", get_buy, set_buy),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "Item", typeof(Item), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs Item.New in Lua and accepts only an empty argument list. Called as Item.New(), it
	/// builds a default Item and pushes it as one result. Item:New() would pass the receiver as an
	/// argument, so count is 1 and the call ends in an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateItem(IntPtr L)
	{
		// lua_gettop gives the number of values on this call's stack, which equals the number of
		// arguments passed.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Item obj = new Item();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message; the return only satisfies the
			// int signature.
			return LuaDLL.luaL_error(L, "invalid arguments to method: Item.New");
		}
	}

	/// <summary>
	/// Push the type to lua stack
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every instance property below: index 1 holds the object being
	/// indexed, and one value is pushed back. The null check separates two mistakes so the message
	/// tells which one happened.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// GetLuaObject maps the Lua value at index 1 back to the .NET object it stands for; null
		// here means no Item could be taken from that slot.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table at index 1 means a table, not a wrapped Item, was indexed, so the
			// message reports an unknown member. Any other value, including nil, gets the
			// nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name id");
			else
				return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// Returning 1 tells Lua that exactly one result, the pushed id, is on the stack.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name name");
			else
				return LuaDLL.luaL_error(L, "attempt to index name on a nil value");
		}

		// name is a string field, so it arrives in Lua as a string; set_name reads it back with
		// GetString.
		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name type");
			else
				return LuaDLL.luaL_error(L, "attempt to index type on a nil value");
		}

		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_subtype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name subtype");
			else
				return LuaDLL.luaL_error(L, "attempt to index subtype on a nil value");
		}

		LuaScriptMgr.Push(L, obj.subtype);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_typename(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name typename");
			else
				return LuaDLL.luaL_error(L, "attempt to index typename on a nil value");
		}

		LuaScriptMgr.Push(L, obj.typename);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name quality");
			else
				return LuaDLL.luaL_error(L, "attempt to index quality on a nil value");
		}

		LuaScriptMgr.Push(L, obj.quality);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name level");
			else
				return LuaDLL.luaL_error(L, "attempt to index level on a nil value");
		}

		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_overlay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name overlay");
			else
				return LuaDLL.luaL_error(L, "attempt to index overlay on a nil value");
		}

		LuaScriptMgr.Push(L, obj.overlay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name effect");
			else
				return LuaDLL.luaL_error(L, "attempt to index effect on a nil value");
		}

		// effect is an array, so PushArray is used instead of Push. The setter reads it back with
		// GetArrayString, making it a string array on the C# side.
		LuaScriptMgr.PushArray(L, obj.effect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_piececompose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name piececompose");
			else
				return LuaDLL.luaL_error(L, "attempt to index piececompose on a nil value");
		}

		// piececompose is a scalar pushed as a number; its setter truncates incoming values to
		// int.
		LuaScriptMgr.Push(L, obj.piececompose);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemunitnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name itemunitnum");
			else
				return LuaDLL.luaL_error(L, "attempt to index itemunitnum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.itemunitnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_describe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name describe");
			else
				return LuaDLL.luaL_error(L, "attempt to index describe on a nil value");
		}

		LuaScriptMgr.Push(L, obj.describe);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name icon");
			else
				return LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemdropsources(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name itemdropsources");
			else
				return LuaDLL.luaL_error(L, "attempt to index itemdropsources on a nil value");
		}

		// Pushed as an array; set_itemdropsources reads it back as a string array.
		LuaScriptMgr.PushArray(L, obj.itemdropsources);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_item_costweight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name item_costweight");
			else
				return LuaDLL.luaL_error(L, "attempt to index item_costweight on a nil value");
		}

		LuaScriptMgr.Push(L, obj.item_costweight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropeffect_Folder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name dropeffect_Folder");
			else
				return LuaDLL.luaL_error(L, "attempt to index dropeffect_Folder on a nil value");
		}

		LuaScriptMgr.Push(L, obj.dropeffect_Folder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropeffect_Assets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name dropeffect_Assets");
			else
				return LuaDLL.luaL_error(L, "attempt to index dropeffect_Assets on a nil value");
		}

		LuaScriptMgr.Push(L, obj.dropeffect_Assets);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_costforuse(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name costforuse");
			else
				return LuaDLL.luaL_error(L, "attempt to index costforuse on a nil value");
		}

		// Array field; set_costforuse reads it back as a string array.
		LuaScriptMgr.PushArray(L, obj.costforuse);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name sell");
			else
				return LuaDLL.luaL_error(L, "attempt to index sell on a nil value");
		}

		// sell is an array and is read back as strings by set_sell, while buy below is a single
		// number.
		LuaScriptMgr.PushArray(L, obj.sell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_use(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name use");
			else
				return LuaDLL.luaL_error(L, "attempt to index use on a nil value");
		}

		// use is pushed as an array, but unlike the other array fields, its setter reads numbers
		// and converts each one to Int32.
		LuaScriptMgr.PushArray(L, obj.use);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name buy");
			else
				return LuaDLL.luaL_error(L, "attempt to index buy on a nil value");
		}

		// Push, not PushArray: buy is a scalar whose setter truncates the value to int.
		LuaScriptMgr.Push(L, obj.buy);
		return 1;
	}

	/// <summary>
	/// Reads a static member, so the stack is never inspected. The same dictionary is pushed
	/// whichever value is indexed, and there is no null check on the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Item.m_dic);
		return 1;
	}

	/// <summary>
	/// Backs the read-only dic field. Like get_m_dic, it ignores the stack and pushes the static
	/// Item.dic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Item.dic);
		return 1;
	}

	/// <summary>
	/// Setter pattern for every instance property below. In a field assignment the stack holds the
	/// object at 1, the key at 2 and the new value at 3. Nothing is pushed, hence the return of 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name id");
			else
				return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// GetNumber's result is cast to int, which drops any fraction toward zero, so assigning
		// 7.9 stores 7 and -7.9 stores -7.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name name");
			else
				return LuaDLL.luaL_error(L, "attempt to index name on a nil value");
		}

		// GetString takes the value at index 3 as the new string for name.
		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name type");
			else
				return LuaDLL.luaL_error(L, "attempt to index type on a nil value");
		}

		obj.type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subtype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name subtype");
			else
				return LuaDLL.luaL_error(L, "attempt to index subtype on a nil value");
		}

		obj.subtype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_typename(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name typename");
			else
				return LuaDLL.luaL_error(L, "attempt to index typename on a nil value");
		}

		obj.typename = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name quality");
			else
				return LuaDLL.luaL_error(L, "attempt to index quality on a nil value");
		}

		obj.quality = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name level");
			else
				return LuaDLL.luaL_error(L, "attempt to index level on a nil value");
		}

		obj.level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_overlay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name overlay");
			else
				return LuaDLL.luaL_error(L, "attempt to index overlay on a nil value");
		}

		obj.overlay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name effect");
			else
				return LuaDLL.luaL_error(L, "attempt to index effect on a nil value");
		}

		// The new value must be a Lua array. GetArrayString converts it into a string array, and
		// the assignment replaces the whole effect array rather than editing its elements.
		obj.effect = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_piececompose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name piececompose");
			else
				return LuaDLL.luaL_error(L, "attempt to index piececompose on a nil value");
		}

		obj.piececompose = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemunitnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name itemunitnum");
			else
				return LuaDLL.luaL_error(L, "attempt to index itemunitnum on a nil value");
		}

		obj.itemunitnum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_describe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name describe");
			else
				return LuaDLL.luaL_error(L, "attempt to index describe on a nil value");
		}

		obj.describe = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name icon");
			else
				return LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
		}

		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemdropsources(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name itemdropsources");
			else
				return LuaDLL.luaL_error(L, "attempt to index itemdropsources on a nil value");
		}

		obj.itemdropsources = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_item_costweight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name item_costweight");
			else
				return LuaDLL.luaL_error(L, "attempt to index item_costweight on a nil value");
		}

		obj.item_costweight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropeffect_Folder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name dropeffect_Folder");
			else
				return LuaDLL.luaL_error(L, "attempt to index dropeffect_Folder on a nil value");
		}

		obj.dropeffect_Folder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropeffect_Assets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name dropeffect_Assets");
			else
				return LuaDLL.luaL_error(L, "attempt to index dropeffect_Assets on a nil value");
		}

		obj.dropeffect_Assets = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costforuse(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name costforuse");
			else
				return LuaDLL.luaL_error(L, "attempt to index costforuse on a nil value");
		}

		obj.costforuse = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sell(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name sell");
			else
				return LuaDLL.luaL_error(L, "attempt to index sell on a nil value");
		}

		// sell takes a string array here, matching the PushArray in get_sell.
		obj.sell = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_use(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name use");
			else
				return LuaDLL.luaL_error(L, "attempt to index use on a nil value");
		}

		// use is the only array field read as numbers: GetArrayNumber<Int32> turns each element
		// into an Int32.
		obj.use = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Item obj = (Item)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name buy");
			else
				return LuaDLL.luaL_error(L, "attempt to index buy on a nil value");
		}

		// buy takes a single number truncated to int, unlike the array fields beside it.
		obj.buy = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns the static Item.m_dic shared by every Item, so a write made through any instance
	/// affects all of them. The receiver at index 1 is not read at all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// The value at index 3 must already be a .NET Dictionary<int, Item> object, because the
		// result is cast to exactly that type.
		Item.m_dic = (System.Collections.Generic.Dictionary<System.Int32,Item>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,Item>));
		return 0;
	}

	/// <summary>
	/// Instance method wrapper. It expects the Item and one string, calls Item.dic_Serialize with
	/// the string, and pushes the resulting Dictionary&lt;object, object&gt; as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// CheckArgsCount requires exactly two values, the Item plus the string, so a dot call that
		// leaves out the Item does not get past this line.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Item obj = (Item)LuaScriptMgr.GetNetObjectSelf(L, 1, "Item");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<System.Object,System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Static lookup called as Item.Get(id). It takes one numeric argument, truncated to int, and
	/// pushes whatever Item.Get returns for it as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A fractional id such as 12.6 becomes 12 before the lookup.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Item o = Item.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Expects the Item and a .NET List&lt;string&gt;, and passes the list to Item.CollectStr.
	/// Because CollectStr returns void, no values are returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Item obj = (Item)LuaScriptMgr.GetNetObjectSelf(L, 1, "Item");
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// Expects the Item, a BinaryWriter and a List&lt;string&gt;, in that order, and passes the
	/// last two to Item.Write; no value is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three values are required, the receiver plus the two arguments, so Lua must call this
		// with colon syntax on an Item instance.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Item obj = (Item)LuaScriptMgr.GetNetObjectSelf(L, 1, "Item");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
