/*
 * Exposes MulPveShopData to Lua under SimpleFramework.Manager.MulPveShopData, with a parameterless
 * New, GetClassType and one array field, arrayshopdata. The getter and setter take the instance
 * from stack slot 1 and raise a Lua error when it is absent. The setter reads its new value from
 * slot 3.
 */
using System;
using LuaInterface;
using SimpleFramework.Manager;

public class SimpleFramework_Manager_MulPveShopDataWrap
{
	public SimpleFramework_Manager_MulPveShopDataWrap()
	{
	}

	private static Type classType = typeof(MulPveShopData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_Manager_MulPveShopData),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("arrayshopdata", get_arrayshopdata, set_arrayshopdata)
		};
		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.MulPveShopData", typeof(MulPveShopData), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSimpleFramework_Manager_MulPveShopData(IntPtr L)
	{
		// Only a call with no arguments builds an instance; any argument at all leads to the error
		// below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			MulPveShopData obj = new MulPveShopData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.MulPveShopData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrayshopdata(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulPveShopData mulPveShopData = (MulPveShopData)luaObject;
		if (mulPveShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arrayshopdata");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arrayshopdata on a nil value");
			}
		}
		// The field is an array, so it goes out through PushArray, and one value is returned.
		LuaScriptMgr.PushArray(L, mulPveShopData.arrayshopdata);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrayshopdata(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulPveShopData mulPveShopData = (MulPveShopData)luaObject;
		if (mulPveShopData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name arrayshopdata");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index arrayshopdata on a nil value");
			}
		}
		// The value in slot 3 is converted to a MulPveShopSigleData array and replaces the stored
		// array as a whole.
		mulPveShopData.arrayshopdata = LuaScriptMgr.GetArrayObject<MulPveShopSigleData>(L, 3);
		return 0;
	}
}
