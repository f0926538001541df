/*
 * Exposes SimpleFramework.Manager.RuneItem to Lua with only a parameterless New and GetClassType,
 * registered under the dotted type name with object as its base.
 */
using System;


using LuaInterface;

public class SimpleFramework_Manager_RuneItemWrap
{
	public SimpleFramework_Manager_RuneItemWrap()
	{
	}

	private static Type classType = typeof(SimpleFramework.Manager.RuneItem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
new LuaMethod("New", _CreateSimpleFramework_Manager_RuneItem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Left empty, so RegisterLib receives no field accessors and Lua scripts see no RuneItem
		// members through this wrapper.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.RuneItem", typeof(SimpleFramework.Manager.RuneItem), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_RuneItem(IntPtr L)
	{
		// Any argument count other than zero is reported as a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SimpleFramework.Manager.RuneItem obj = new SimpleFramework.Manager.RuneItem();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.RuneItem.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
