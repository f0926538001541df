/*
 * Exposes MulPveShopSigleData, the element type stored in MulPveShopData.arrayshopdata, to Lua
 * under SimpleFramework.Manager.MulPveShopSigleData. Register installs a parameterless New,
 * GetClassType and two fields: exchangeshopiteminfo, an ExchangeShopItemInfo object, and islimit,
 * a bool. Each accessor pulls the instance from stack slot 1 and raises a Lua error if it is
 * missing. It then pushes the field or stores the value found in slot 3.
 */
using System;
using LuaInterface;
using SimpleFramework.Manager;

public class SimpleFramework_Manager_MulPveShopSigleDataWrap
{
	public SimpleFramework_Manager_MulPveShopSigleDataWrap()
	{
	}

	private static Type classType = typeof(MulPveShopSigleData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_Manager_MulPveShopSigleData),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("exchangeshopiteminfo", get_exchangeshopiteminfo, set_exchangeshopiteminfo),
			new LuaField("islimit", get_islimit, set_islimit)
		};
		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.MulPveShopSigleData", typeof(MulPveShopSigleData), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSimpleFramework_Manager_MulPveShopSigleData(IntPtr L)
	{
		// Any argument passed to New, even a single one, is rejected with the error below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			MulPveShopSigleData obj = new MulPveShopSigleData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.MulPveShopSigleData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_exchangeshopiteminfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulPveShopSigleData mulPveShopSigleData = (MulPveShopSigleData)luaObject;
		if (mulPveShopSigleData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exchangeshopiteminfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exchangeshopiteminfo on a nil value");
			}
		}
		// Pushed as a wrapped object through PushObject.
		LuaScriptMgr.PushObject(L, mulPveShopSigleData.exchangeshopiteminfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_islimit(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulPveShopSigleData mulPveShopSigleData = (MulPveShopSigleData)luaObject;
		if (mulPveShopSigleData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table in slot 1 gets the unknown-member message; nil or any other type gets the
			// nil-value message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name islimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index islimit on a nil value");
			}
		}
		// islimit is a bool and reaches Lua as a boolean through Push.
		LuaScriptMgr.Push(L, mulPveShopSigleData.islimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_exchangeshopiteminfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulPveShopSigleData mulPveShopSigleData = (MulPveShopSigleData)luaObject;
		if (mulPveShopSigleData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exchangeshopiteminfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exchangeshopiteminfo on a nil value");
			}
		}
		// GetNetObject reads slot 3, checked against ExchangeShopItemInfo; returning 0 means the
		// assignment yields no values.
		mulPveShopSigleData.exchangeshopiteminfo = (ExchangeShopItemInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(ExchangeShopItemInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_islimit(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulPveShopSigleData mulPveShopSigleData = (MulPveShopSigleData)luaObject;
		if (mulPveShopSigleData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name islimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index islimit on a nil value");
			}
		}
		// GetBoolean converts slot 3 into a C# bool before it is stored.
		mulPveShopSigleData.islimit = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
