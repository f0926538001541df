/*
 * Exposes the RuntimePlatform enum to Lua. Register lists IntToEnum and GetClassType as methods
 * and eight platform names as fields, with System.Enum as the base type. Each field getter pushes
 * its one enum constant. This lets Lua code compare against a named platform or turn a number into
 * a platform value.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.RuntimePlatform to Lua as "UnityEngine.RuntimePlatform".
/// </summary>
public class RuntimePlatformWrap
{
	static Type classType = typeof(UnityEngine.RuntimePlatform);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IntToEnum", IntToEnum),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so this wrap only supports reading these fields.
		// Only eight members of the enum are listed; any other member is reachable only through
		// IntToEnum.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("OSXEditor", get_OSXEditor, null),
			new LuaField("OSXPlayer", get_OSXPlayer, null),
			new LuaField("WindowsPlayer", get_WindowsPlayer, null),
			new LuaField("WindowsEditor", get_WindowsEditor, null),
			new LuaField("IPhonePlayer", get_IPhonePlayer, null),
			new LuaField("Android", get_Android, null),
			new LuaField("LinuxPlayer", get_LinuxPlayer, null),
			new LuaField("LinuxEditor", get_LinuxEditor, null),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.RuntimePlatform", typeof(UnityEngine.RuntimePlatform), regs, fields, typeof(System.Enum));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXEditor(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.OSXEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXPlayer(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.OSXPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsPlayer(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.WindowsPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsEditor(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.WindowsEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IPhonePlayer(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Android(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxPlayer(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.LinuxPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxEditor(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RuntimePlatform.LinuxEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads argument 1 without a count check and truncates it to int, so 11.9 becomes 11. The
		// enum cast accepts any int, so a number that matches no named member still comes back as
		// a RuntimePlatform value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.RuntimePlatform o = (UnityEngine.RuntimePlatform)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
