/*
 * Exposes the LinkType enum to Lua. Each named member is registered as a field whose getter pushes
 * that constant, with null as its setter. IntToEnum turns a Lua number into a LinkType, and
 * GetClassType pushes the enum's Type.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LinkType to Lua as "LinkType".
/// </summary>
public class LinkTypeWrap
{
	static Type classType = typeof(LinkType);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IntToEnum", IntToEnum),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("NONE", get_NONE, null),
			new LuaField("ROOM", get_ROOM, null),
			new LuaField("WEAPON", get_WEAPON, null),
			new LuaField("FRIEND", get_FRIEND, null),
		};

		LuaScriptMgr.RegisterLib(L, "LinkType", typeof(LinkType), regs, fields, typeof(System.Enum));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NONE(IntPtr L)
	{
		LuaScriptMgr.Push(L, LinkType.NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM(IntPtr L)
	{
		LuaScriptMgr.Push(L, LinkType.ROOM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WEAPON(IntPtr L)
	{
		LuaScriptMgr.Push(L, LinkType.WEAPON);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FRIEND(IntPtr L)
	{
		LuaScriptMgr.Push(L, LinkType.FRIEND);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// There is no argument count check here. lua_tonumber yields 0 for a missing or
		// non-numeric slot 1, and a number like 2.7 is truncated to 2 before the cast. C# lets any
		// int become a LinkType, even one that matches no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		LinkType o = (LinkType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
