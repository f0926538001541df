/*
 * Binds ItemInfo to Lua under the global name ItemInfo, registering BaseMsg as its base type.
 * Scripts create instances with New, read and assign the five numeric fields through getter and
 * setter callbacks, and call Read and Write to pass an ItemInfo a CReadStream or CWriteStream.
 * Every field callback takes the wrapped object from Lua stack slot 1; getters push one value,
 * while setters read the new value from slot 3 and push nothing. Numbers from Lua are narrowed by
 * casts to ulong or uint on assignment.
 */
using System;
using LuaInterface;

public class ItemInfoWrap
{
	public ItemInfoWrap()
	{
	}

	/// <summary>
	/// Type object handed back to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(ItemInfo);

	public static void Register(IntPtr L)
	{
		// "New" maps to _CreateItemInfo, so scripts construct with ItemInfo.New(); Read and Write
		// are instance methods called with a receiver.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Read", new LuaCSFunction(ItemInfoWrap.Read)),
			new LuaMethod("Write", new LuaCSFunction(ItemInfoWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(ItemInfoWrap._CreateItemInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(ItemInfoWrap.GetClassType))
		};
		// All five fields have both a getter and a setter; "solt" is the same name on the Lua side
		// and on ItemInfo.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("uid", new LuaCSFunction(ItemInfoWrap.get_uid), new LuaCSFunction(ItemInfoWrap.set_uid)),
			new LuaField("itemType", new LuaCSFunction(ItemInfoWrap.get_itemType), new LuaCSFunction(ItemInfoWrap.set_itemType)),
			new LuaField("itemId", new LuaCSFunction(ItemInfoWrap.get_itemId), new LuaCSFunction(ItemInfoWrap.set_itemId)),
			new LuaField("count", new LuaCSFunction(ItemInfoWrap.get_count), new LuaCSFunction(ItemInfoWrap.set_count)),
			new LuaField("solt", new LuaCSFunction(ItemInfoWrap.get_solt), new LuaCSFunction(ItemInfoWrap.set_solt))
		};
		LuaScriptMgr.RegisterLib(L, "ItemInfo", typeof(ItemInfo), methods, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateItemInfo(IntPtr L)
	{
		// Only a call with zero arguments constructs an object; ItemInfo.New(1) reaches the error
		// below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			ItemInfo o = new ItemInfo();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// luaL_error raises a Lua error; the int is returned only to satisfy the callback
		// signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: ItemInfo.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ItemInfoWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uid(IntPtr L)
	{
		// Slot 1 holds the value being indexed; a null result is caught by the next check.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			// A plain Lua table is reported as an unknown member, anything else as indexing nil.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name uid");
			}
			return LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
		}
		// uid is pushed from its ulong value, unlike the other fields.
		LuaScriptMgr.Push(L, itemInfo.uid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name itemType");
			}
			return LuaDLL.luaL_error(L, "attempt to index itemType on a nil value");
		}
		LuaScriptMgr.Push(L, itemInfo.itemType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name itemId");
			}
			return LuaDLL.luaL_error(L, "attempt to index itemId on a nil value");
		}
		LuaScriptMgr.Push(L, itemInfo.itemId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_count(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name count");
			}
			return LuaDLL.luaL_error(L, "attempt to index count on a nil value");
		}
		LuaScriptMgr.Push(L, itemInfo.count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_solt(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name solt");
			}
			return LuaDLL.luaL_error(L, "attempt to index solt on a nil value");
		}
		LuaScriptMgr.Push(L, itemInfo.solt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name uid");
			}
			return LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
		}
		// The cast to ulong drops any fraction, so 12.9 stores 12.
		itemInfo.uid = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name itemType");
			}
			return LuaDLL.luaL_error(L, "attempt to index itemType on a nil value");
		}
		// The uint cast also truncates, so 7.5 stores 7; itemId, count and solt follow the same
		// rule.
		itemInfo.itemType = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name itemId");
			}
			return LuaDLL.luaL_error(L, "attempt to index itemId on a nil value");
		}
		itemInfo.itemId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_count(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name count");
			}
			return LuaDLL.luaL_error(L, "attempt to index count on a nil value");
		}
		itemInfo.count = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_solt(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ItemInfo itemInfo = (ItemInfo)luaObject;
		if (itemInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name solt");
			}
			return LuaDLL.luaL_error(L, "attempt to index solt on a nil value");
		}
		itemInfo.solt = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Read(IntPtr L)
	{
		// Exactly two arguments, the receiver and the stream, as in item:Read(rs).
		LuaScriptMgr.CheckArgsCount(L, 2);
		ItemInfo itemInfo = (ItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemInfo");
		CReadStream rs = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
		// No value is pushed, so the call returns nothing to Lua.
		itemInfo.Read(rs);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Exactly two arguments, the receiver and a CWriteStream, as in item:Write(ws).
		LuaScriptMgr.CheckArgsCount(L, 2);
		ItemInfo itemInfo = (ItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ItemInfo");
		CWriteStream ws = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
		itemInfo.Write(ws);
		return 0;
	}
}
