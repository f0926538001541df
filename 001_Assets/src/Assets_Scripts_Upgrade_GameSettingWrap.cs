/*
 * Lets Lua scripts call the static settings API of GameSetting through LuaInterface. Register
 * hands RegisterLib two tables: one of callable methods and one of read-only field getters. Each
 * callback reads its arguments from the Lua stack, turns Lua numbers into int or float, and calls
 * the matching static member of GameSetting. Its return value is the number of results it pushed
 * back to Lua. Every getter and setter works on static members, so Lua never needs an instance;
 * New only builds one.
 */
using System;
using LuaInterface;

public class Assets_Scripts_Upgrade_GameSettingWrap
{
	/// <summary>
	/// Kept once so that GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(global::Assets.Scripts.Upgrade.GameSetting);

	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua calls. New is the exception: it maps to the
		// constructor wrapper rather than to a GameSetting method.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetAudioEffect", SetAudioEffect),
			new LuaMethod("SetAudioGround", SetAudioGround),
			new LuaMethod("SetScenePlayer", SetScenePlayer),
			new LuaMethod("SetDeviceSet", SetDeviceSet),
			new LuaMethod("SetShowPlayerName", SetShowPlayerName),
			new LuaMethod("SetFreeView", SetFreeView),
			new LuaMethod("SetJoyStickDynamic", SetJoyStickDynamic),
			new LuaMethod("SetLockEnemyAuto", SetLockEnemyAuto),
			new LuaMethod("GetSlideValueByType", GetSlideValueByType),
			new LuaMethod("SetSlideValueByType", SetSlideValueByType),
			new LuaMethod("GetSlideValueStr", GetSlideValueStr),
			new LuaMethod("SetToggleValueByType", SetToggleValueByType),
			new LuaMethod("GetToggleValueByType", GetToggleValueByType),
			new LuaMethod("InitData", InitData),
			new LuaMethod("SaveData", SaveData),
			new LuaMethod("New", _CreateAssets_Scripts_Upgrade_GameSetting),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field gets a getter and a null setter, so this binding gives Lua no way to assign
		// these values. Lua changes them through the Set methods registered above.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("WaitMaxFrame", get_WaitMaxFrame, null),
			new LuaField("IsFreeView", get_IsFreeView, null),
			new LuaField("IsLockEnemyAuto", get_IsLockEnemyAuto, null),
			new LuaField("JoyStickDynamic", get_JoyStickDynamic, null),
			new LuaField("IsShowPlayerName", get_IsShowPlayerName, null),
			new LuaField("GetDeviceLOD", get_GetDeviceLOD, null),
			new LuaField("IsOpenAudioEffect", get_IsOpenAudioEffect, null),
			new LuaField("IsOpenAudioGround", get_IsOpenAudioGround, null),
			new LuaField("AudioEffectNum", get_AudioEffectNum, null),
			new LuaField("AudioGroundNum", get_AudioGroundNum, null),
			new LuaField("CurScenePlayerNum", get_CurScenePlayerNum, null),
			new LuaField("ScenePlayerNum", get_ScenePlayerNum, null),
		};

		// Publishes both tables under the dotted type name, with object given as the base type.
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Upgrade.GameSetting", typeof(global::Assets.Scripts.Upgrade.GameSetting), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAssets_Scripts_Upgrade_GameSetting(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the no-argument form is accepted. For example, GameSetting.New() yields an object,
		// while GameSetting.New(1) reaches the error below.
		if (count == 0)
		{
			global::Assets.Scripts.Upgrade.GameSetting obj = new global::Assets.Scripts.Upgrade.GameSetting();
			// Exactly one value is pushed, which matches the return of 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// The argument count did not match, so a Lua error naming the method is raised.
		LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Upgrade.GameSetting.New");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type object itself rather than an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WaitMaxFrame(IntPtr L)
	{
		// Each getter in this group pushes the current static value and returns 1, which is one
		// result for Lua. None of them checks its arguments.
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.WaitMaxFrame);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFreeView(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.IsFreeView);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLockEnemyAuto(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.IsLockEnemyAuto);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoyStickDynamic(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.JoyStickDynamic);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowPlayerName(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.IsShowPlayerName);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetDeviceLOD(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.GetDeviceLOD);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpenAudioEffect(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.IsOpenAudioEffect);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpenAudioGround(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.IsOpenAudioGround);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioEffectNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.AudioEffectNum);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioGroundNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.AudioGroundNum);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurScenePlayerNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.CurScenePlayerNum);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScenePlayerNum(IntPtr L)
	{
		LuaScriptMgr.Push(L, global::Assets.Scripts.Upgrade.GameSetting.ScenePlayerNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAudioEffect(IntPtr L)
	{
		// Checks that exactly one argument was passed before it is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua numbers arrive as double and are narrowed to float here. Precision beyond float is
		// lost, and the value itself is passed on without change.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		global::Assets.Scripts.Upgrade.GameSetting.SetAudioEffect(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAudioGround(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		global::Assets.Scripts.Upgrade.GameSetting.SetAudioGround(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetScenePlayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		global::Assets.Scripts.Upgrade.GameSetting.SetScenePlayer(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDeviceSet(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast to int truncates toward zero. A Lua value of 1.9 arrives as 1, and -1.5 arrives
		// as -1. The toggle-style setters below handle their argument the same way.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		global::Assets.Scripts.Upgrade.GameSetting.SetDeviceSet(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetShowPlayerName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		global::Assets.Scripts.Upgrade.GameSetting.SetShowPlayerName(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFreeView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		global::Assets.Scripts.Upgrade.GameSetting.SetFreeView(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetJoyStickDynamic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		global::Assets.Scripts.Upgrade.GameSetting.SetJoyStickDynamic(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLockEnemyAuto(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		global::Assets.Scripts.Upgrade.GameSetting.SetLockEnemyAuto(arg0);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlideValueByType(IntPtr L)
	{
		// The single argument is the type index. Its float result is pushed back as a Lua number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		float o = global::Assets.Scripts.Upgrade.GameSetting.GetSlideValueByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSlideValueByType(IntPtr L)
	{
		// The first argument is the type index, cast to int. The second is the new value, cast to
		// float.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		global::Assets.Scripts.Upgrade.GameSetting.SetSlideValueByType(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlideValueStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The string for the given type index is pushed back to Lua as the single result.
		string o = global::Assets.Scripts.Upgrade.GameSetting.GetSlideValueStr(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetToggleValueByType(IntPtr L)
	{
		// The second argument is read as a boolean, not as a number.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// GetBoolean reads the value at stack position 2.
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		global::Assets.Scripts.Upgrade.GameSetting.SetToggleValueByType(arg0, arg1);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetToggleValueByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The bool result is pushed back as a Lua boolean.
		bool o = global::Assets.Scripts.Upgrade.GameSetting.GetToggleValueByType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitData(IntPtr L)
	{
		// Takes no arguments, and a call that passes any does not pass the count check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		global::Assets.Scripts.Upgrade.GameSetting.InitData();
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and pushes nothing, so it returns 0 results to Lua.
		global::Assets.Scripts.Upgrade.GameSetting.SaveData();
		return 0;
	}
}
