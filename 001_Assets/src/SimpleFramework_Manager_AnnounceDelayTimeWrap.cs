/*
 * Registers the enum SimpleFramework.Manager.AnnounceDelayTime for Lua with System.Enum as its
 * base type. Its named values are read-only fields, and IntToEnum turns a Lua number into an enum
 * value; no New is registered.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.Manager.AnnounceDelayTime to Lua as "SimpleFramework.Manager.AnnounceDelayTime".
/// </summary>
public class SimpleFramework_Manager_AnnounceDelayTimeWrap
{
	static Type classType = typeof(SimpleFramework.Manager.AnnounceDelayTime);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IntToEnum", IntToEnum),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Draw_one", get_Draw_one, null),
			new LuaField("Draw_six", get_Draw_six, null),
			new LuaField("Draw_ten", get_Draw_ten, null),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.AnnounceDelayTime", typeof(SimpleFramework.Manager.AnnounceDelayTime), regs, fields, typeof(System.Enum));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Draw_one(IntPtr L)
	{
		// The value passed to Push keeps its enum type; no conversion to int happens here.
		LuaScriptMgr.Push(L, SimpleFramework.Manager.AnnounceDelayTime.Draw_one);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Draw_six(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.AnnounceDelayTime.Draw_six);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Draw_ten(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.Manager.AnnounceDelayTime.Draw_ten);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads slot 1 as a double, and the int cast drops the fraction, so 2.9
		// becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# allows any int in an enum cast, so a number that matches no named value still yields
		// an AnnounceDelayTime holding that number.
		SimpleFramework.Manager.AnnounceDelayTime o = (SimpleFramework.Manager.AnnounceDelayTime)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
