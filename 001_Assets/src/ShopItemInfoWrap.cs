/*
 * Exposes the ShopItemInfo message to Lua with BaseMsg as the base type. Register supplies Read,
 * Write, New and GetClassType as methods, plus eleven fields that each pair a getter with a
 * setter. Every accessor takes the instance from stack slot 1 and raises a Lua error when it is
 * missing. Getters push the field's value; setters convert the value in slot 3 and store it. Read
 * and Write pass a stream from slot 2 to the instance's own Read and Write.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ShopItemInfo to Lua as "ShopItemInfo".
/// </summary>
public class ShopItemInfoWrap
{
	/// <summary>
	/// Cached once; GetClassType pushes this Type without checking its arguments.
	/// </summary>
	static Type classType = typeof(ShopItemInfo);

	public static void Register(IntPtr L)
	{
		// Read and Write take an instance as their first argument. New takes no arguments.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateShopItemInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// item and coin hold DropItem objects. The other nine fields are numeric, and their
		// setters store them as uint.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("item", get_item, set_item),
			new LuaField("coin", get_coin, set_coin),
			new LuaField("open", get_open, set_open),
			new LuaField("index", get_index, set_index),
			new LuaField("buycondition", get_buycondition, set_buycondition),
			new LuaField("conditionvalue", get_conditionvalue, set_conditionvalue),
			new LuaField("discount", get_discount, set_discount),
			new LuaField("limitnum", get_limitnum, set_limitnum),
			new LuaField("buyCount", get_buyCount, set_buyCount),
			new LuaField("hot", get_hot, set_hot),
		};

		// Passes BaseMsg as the base type to RegisterLib, where the Unity wraps pass object or
		// UnityEngine.Object.
		LuaScriptMgr.RegisterLib(L, "ShopItemInfo", typeof(ShopItemInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShopItemInfo(IntPtr L)
	{
		// Accepts no arguments and pushes a new ShopItemInfo as a Lua object.
		LuaScriptMgr.CheckArgsCount(L, 0);
		ShopItemInfo obj = new ShopItemInfo();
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
		// The instance comes from slot 1, which is the value being indexed. A non-null object of
		// another type fails this cast before the null check is reached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		// A null instance gets one of two messages. If slot 1 holds a Lua table, the name is
		// reported as an unknown member; any other value is reported as indexing nil.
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

		// Numeric fields go out through Push as plain values. item and coin below use PushObject
		// instead.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_item(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name item");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index item on a nil value");
			}
		}

		// item is a DropItem, so it is pushed with PushObject as an object reference rather than
		// as a plain value.
		LuaScriptMgr.PushObject(L, obj.item);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coin on a nil value");
			}
		}

		// coin is a DropItem as well, pushed with PushObject in the same way as item.
		LuaScriptMgr.PushObject(L, obj.coin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_open(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name open");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index open on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.open);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				// The message reads "index index" because the field itself is named index.
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buycondition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buycondition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buycondition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buycondition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditionvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditionvalue");
			}
			else
			{
				// Each message names its field, so a Lua error shows which member was read on a
				// nil value.
				LuaDLL.luaL_error(L, "attempt to index conditionvalue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.conditionvalue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_discount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name discount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index discount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.discount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limitnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limitnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limitnum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.limitnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyCount on a nil value");
			}
		}

		// buyCount is pushed as stored. This wrap does not compare it with limitnum.
		LuaScriptMgr.Push(L, obj.buyCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hot on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// Setters share the getters' check on slot 1, so assigning to a field of a nil value
		// raises the same message as reading it.
		ShopItemInfo obj = (ShopItemInfo)o;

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

		// Setters are called with the instance in slot 1, the field name in slot 2 and the new
		// value in slot 3, as in a Lua assignment. The number is truncated to uint, so 12.8 stores
		// 12.
		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_item(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name item");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index item on a nil value");
			}
		}

		// The value in slot 3 must be a DropItem object; GetNetObject is asked for exactly that
		// type.
		obj.item = (DropItem)LuaScriptMgr.GetNetObject(L, 3, typeof(DropItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name coin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index coin on a nil value");
			}
		}

		// coin takes a DropItem from slot 3 in the same way as item.
		obj.coin = (DropItem)LuaScriptMgr.GetNetObject(L, 3, typeof(DropItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_open(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name open");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index open on a nil value");
			}
		}

		obj.open = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		obj.index = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buycondition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buycondition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buycondition on a nil value");
			}
		}

		obj.buycondition = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditionvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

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

		// conditionvalue is stored on its own; nothing in this wrap ties it to buycondition.
		obj.conditionvalue = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_discount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name discount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index discount on a nil value");
			}
		}

		// The fraction is dropped here as well, so a discount of 9.5 stores 9.
		obj.discount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limitnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limitnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limitnum on a nil value");
			}
		}

		obj.limitnum = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyCount on a nil value");
			}
		}

		// The new value replaces the count; it is not added to it.
		obj.buyCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ShopItemInfo obj = (ShopItemInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hot on a nil value");
			}
		}

		// hot uses the same uint conversion, so a Lua value of 1 stores 1 and 0 stores 0.
		obj.hot = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Requires exactly two arguments: the instance and a CReadStream. The instance fills its
		// own fields from the stream, and nothing is pushed, so Lua gets no result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The instance in slot 1 is fetched by the type name "ShopItemInfo", while the stream in
		// slot 2 is fetched by Type.
		ShopItemInfo obj = (ShopItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopItemInfo");
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Mirrors Read: the instance writes itself into the CWriteStream from slot 2, and no
		// values are returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ShopItemInfo obj = (ShopItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ShopItemInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
