/*
 * Binds UnityEngine.Time for Lua. Every entry in the fields table reads or writes a static Time
 * property, so the getters ignore the stack and push the current value. Only timeScale and
 * fixedDeltaTime get setters. The base type is object, and New pushes a fresh Time instance that
 * carries no state of its own.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Time to Lua as "UnityEngine.Time".
/// </summary>
public class TimeWrap
{
	static Type classType = typeof(UnityEngine.Time);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTime),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("time", get_time, null),
			new LuaField("deltaTime", get_deltaTime, null),
			new LuaField("realtimeSinceStartup", get_realtimeSinceStartup, null),
			new LuaField("frameCount", get_frameCount, null),
			new LuaField("timeScale", get_timeScale, set_timeScale),
			new LuaField("fixedDeltaTime", get_fixedDeltaTime, set_fixedDeltaTime),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Time", typeof(UnityEngine.Time), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		UnityEngine.Time obj = new UnityEngine.Time();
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
	static int get_time(IntPtr L)
	{
		// Seconds since the game started, scaled by timeScale.
		LuaScriptMgr.Push(L, UnityEngine.Time.time);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaTime(IntPtr L)
	{
		// Length of the last frame in seconds, under the same scaling as time.
		LuaScriptMgr.Push(L, UnityEngine.Time.deltaTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_realtimeSinceStartup(IntPtr L)
	{
		// Unlike time, this ignores timeScale and keeps counting while scaled time is stopped.
		LuaScriptMgr.Push(L, UnityEngine.Time.realtimeSinceStartup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frameCount(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.Time.frameCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeScale(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.Time.timeScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fixedDeltaTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.Time.fixedDeltaTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeScale(IntPtr L)
	{
		// The value sits in slot 3 and is narrowed from double to float. A value of 0 stops scaled
		// time, so time stops advancing and deltaTime reads 0.
		UnityEngine.Time.timeScale = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fixedDeltaTime(IntPtr L)
	{
		// Sets the fixed-update step in seconds; for example, 0.02 gives 50 fixed updates per
		// second of scaled time.
		UnityEngine.Time.fixedDeltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
