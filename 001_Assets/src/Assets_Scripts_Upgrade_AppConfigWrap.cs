/*
 * Registers AppConfig's static InitData and GetValue, a constructor and the UseLebian flag with
 * Lua. Each callback takes its arguments from the Lua stack and hands them to the C# member.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Assets.Scripts.Upgrade.AppConfig to Lua as "Assets.Scripts.Upgrade.AppConfig".
/// </summary>
public class Assets_Scripts_Upgrade_AppConfigWrap
{
	static Type classType = typeof(Assets.Scripts.Upgrade.AppConfig);

	public static void Register(IntPtr L)
	{
		// These are the names Lua calls. Each callback returns the number of values it pushed
		// back.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitData", InitData),
			new LuaMethod("GetValue", GetValue),
			new LuaMethod("New", _CreateAssets_Scripts_Upgrade_AppConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("UseLebian", get_UseLebian, set_UseLebian),
		};

		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Upgrade.AppConfig", typeof(Assets.Scripts.Upgrade.AppConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAssets_Scripts_Upgrade_AppConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Assets.Scripts.Upgrade.AppConfig obj = new Assets.Scripts.Upgrade.AppConfig();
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
	static int get_UseLebian(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.AppConfig.UseLebian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UseLebian(IntPtr L)
	{
		// Reads the new value from stack slot 3. Setting the flag from Lua does not go through
		// InitData, so GetValue("UseLebian") may then disagree with it.
		Assets.Scripts.Upgrade.AppConfig.UseLebian = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitData(IntPtr L)
	{
		// InitData drops every earlier key before it reads the text.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		Assets.Scripts.Upgrade.AppConfig.InitData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		// Takes exactly one argument, the key. A missing key comes back to Lua as an empty string,
		// not nil.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = Assets.Scripts.Upgrade.AppConfig.GetValue(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
