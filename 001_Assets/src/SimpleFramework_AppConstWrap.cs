/*
 * Registers a Lua library named SimpleFramework.AppConst whose fields are C# callbacks over
 * AppConst's static members. Register builds a method table and a field table and passes both to
 * LuaScriptMgr.RegisterLib with object as the base type. Reading a field from Lua runs its get_
 * callback, and assigning one runs its set_ callback. Because every field is static, a value
 * assigned from Lua is the value all C# code then reads. TEST_SERVER is registered without a
 * setter.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.AppConst to Lua as "SimpleFramework.AppConst".
/// </summary>
public class SimpleFramework_AppConstWrap
{
	/// <summary>
	/// The Type is cached once in a static field and handed to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(SimpleFramework.AppConst);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSimpleFramework_AppConst),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua name with a getter and an optional setter; a null setter means no
		// write callback is registered for that name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("TEST_SERVER", get_TEST_SERVER, null),
			new LuaField("IsTestServer", get_IsTestServer, set_IsTestServer),
			new LuaField("IsNetWorkModel", get_IsNetWorkModel, set_IsNetWorkModel),
			new LuaField("Is_Editor_Model", get_Is_Editor_Model, set_Is_Editor_Model),
			new LuaField("IsMapEditor", get_IsMapEditor, set_IsMapEditor),
			new LuaField("LoginServerIP_WW", get_LoginServerIP_WW, set_LoginServerIP_WW),
			new LuaField("LoginServerIP_NW", get_LoginServerIP_NW, set_LoginServerIP_NW),
			new LuaField("LoginServerIP", get_LoginServerIP, set_LoginServerIP),
			new LuaField("serverID", get_serverID, set_serverID),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.AppConst", typeof(SimpleFramework.AppConst), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_AppConst(IntPtr L)
	{
		// New accepts no arguments; CheckArgsCount compares the number of arguments passed from
		// Lua against zero.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SimpleFramework.AppConst obj = new SimpleFramework.AppConst();
		LuaScriptMgr.PushObject(L, obj);
		// A Lua C function returns how many values it pushed; here the 1 is the new AppConst.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TEST_SERVER(IntPtr L)
	{
		// Static getters read nothing from the stack; they push the member's value as it is at
		// call time.
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.TEST_SERVER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsTestServer(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.IsTestServer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsNetWorkModel(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.IsNetWorkModel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Is_Editor_Model(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.Is_Editor_Model);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMapEditor(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.IsMapEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginServerIP_WW(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.LoginServerIP_WW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginServerIP_NW(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.LoginServerIP_NW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginServerIP(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.LoginServerIP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverID(IntPtr L)
	{
		LuaScriptMgr.Push(L, SimpleFramework.AppConst.serverID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsTestServer(IntPtr L)
	{
		// The assigned value is taken from stack slot 3, after the target and the key; returning 0
		// means no results.
		SimpleFramework.AppConst.IsTestServer = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsNetWorkModel(IntPtr L)
	{
		SimpleFramework.AppConst.IsNetWorkModel = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Is_Editor_Model(IntPtr L)
	{
		SimpleFramework.AppConst.Is_Editor_Model = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsMapEditor(IntPtr L)
	{
		SimpleFramework.AppConst.IsMapEditor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoginServerIP_WW(IntPtr L)
	{
		// GetString converts slot 3 to a C# string before it is stored in LoginServerIP_WW.
		SimpleFramework.AppConst.LoginServerIP_WW = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoginServerIP_NW(IntPtr L)
	{
		SimpleFramework.AppConst.LoginServerIP_NW = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoginServerIP(IntPtr L)
	{
		SimpleFramework.AppConst.LoginServerIP = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverID(IntPtr L)
	{
		// Lua numbers arrive as doubles and the uint cast drops the fraction, so assigning 12.9
		// stores 12.
		SimpleFramework.AppConst.serverID = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
