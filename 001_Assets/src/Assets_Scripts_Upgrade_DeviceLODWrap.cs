/*
 * Registers DeviceLOD with Lua. Init, SetDeviceLOD and the logging ToString are methods; the prefs
 * key and the current level are read-only fields, since neither has a setter callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Assets.Scripts.Upgrade.DeviceLOD to Lua as "Assets.Scripts.Upgrade.DeviceLOD".
/// </summary>
public class Assets_Scripts_Upgrade_DeviceLODWrap
{
	static Type classType = typeof(Assets.Scripts.Upgrade.DeviceLOD);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("SetDeviceLOD", SetDeviceLOD),
			new LuaMethod("ToString", ToString),
			new LuaMethod("New", _CreateAssets_Scripts_Upgrade_DeviceLOD),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("PrefsKey", get_PrefsKey, null),
			new LuaField("GetDeviceLOD", get_GetDeviceLOD, null),
		};

		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Upgrade.DeviceLOD", typeof(Assets.Scripts.Upgrade.DeviceLOD), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAssets_Scripts_Upgrade_DeviceLOD(IntPtr L)
	{
		// New takes no arguments and gives Lua an instance, though every DeviceLOD member it wraps
		// is static.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Assets.Scripts.Upgrade.DeviceLOD obj = new Assets.Scripts.Upgrade.DeviceLOD();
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
	static int get_PrefsKey(IntPtr L)
	{
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.DeviceLOD.PrefsKey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDeviceLOD(IntPtr L)
	{
		// Pushes the LODModel value that Init or SetDeviceLOD last set, or BETTER before either
		// has run.
		LuaScriptMgr.Push(L, Assets.Scripts.Upgrade.DeviceLOD.GetDeviceLOD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Assets.Scripts.Upgrade.DeviceLOD.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDeviceLOD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The level must arrive from Lua as a LODModel object. SetDeviceLOD also writes it to
		// PlayerPrefs, so it holds across launches.
		Assets.Scripts.Upgrade.LODModel arg0 = (Assets.Scripts.Upgrade.LODModel)LuaScriptMgr.GetNetObject(L, 1, typeof(Assets.Scripts.Upgrade.LODModel));
		Assets.Scripts.Upgrade.DeviceLOD.SetDeviceLOD(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Calls the class's own static ToString, which logs the level and the screen size before
		// it returns the text.
		string o = Assets.Scripts.Upgrade.DeviceLOD.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
