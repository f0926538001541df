/*
 * Binds the MusicManager component to Lua, with MonoBehaviour as its registered base. Scripts can
 * read or replace the static Instance, get and set BGM and LoopEffects on an instance, call Clean,
 * and compare two wrapped objects with ==. Instance accessors take the target from slot 1 and
 * raise a Lua error when it is missing, with wording that depends on whether slot 1 is a table.
 * Setters take the new value from slot 3. New always raises an error, so instances come from
 * Instance or from C# code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SimpleFramework.Manager.MusicManager to Lua as "SimpleFramework.Manager.MusicManager".
/// </summary>
public class SimpleFramework_Manager_MusicManagerWrap
{
	static Type classType = typeof(SimpleFramework.Manager.MusicManager);

	public static void Register(IntPtr L)
	{
		// __eq is a Lua metamethod, so obj1 == obj2 in a script runs Lua_Eq rather than comparing
		// only the identity of the Lua values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clean", Clean),
			new LuaMethod("New", _CreateSimpleFramework_Manager_MusicManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("BGM", get_BGM, set_BGM),
			new LuaField("LoopEffects", get_LoopEffects, set_LoopEffects),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.MusicManager", typeof(SimpleFramework.Manager.MusicManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Unity creates MonoBehaviour components itself rather than through new, so this entry only
	/// raises a Lua error and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_MusicManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SimpleFramework.Manager.MusicManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Static field: nothing is read from slot 1, so this works on the class table itself.
		LuaScriptMgr.Push(L, SimpleFramework.Manager.MusicManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BGM(IntPtr L)
	{
		// A table at slot 1 means the name is not a member of it; any other missing target is
		// treated as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.MusicManager obj = (SimpleFramework.Manager.MusicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BGM");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BGM on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.BGM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoopEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.MusicManager obj = (SimpleFramework.Manager.MusicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LoopEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoopEffects on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.LoopEffects);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Replaces the static Instance with the Unity object at slot 3, read as a MusicManager.
		SimpleFramework.Manager.MusicManager.Instance = (SimpleFramework.Manager.MusicManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(SimpleFramework.Manager.MusicManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BGM(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.MusicManager obj = (SimpleFramework.Manager.MusicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BGM");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BGM on a nil value");
			}
		}

		// The PlaySoundArg at slot 3 replaces the current BGM value outright.
		obj.BGM = (PlaySoundArg)LuaScriptMgr.GetNetObject(L, 3, typeof(PlaySoundArg));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoopEffects(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.MusicManager obj = (SimpleFramework.Manager.MusicManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LoopEffects");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoopEffects on a nil value");
			}
		}

		// Swaps in the List<PlaySoundArg> read from slot 3 as a whole, rather than editing the
		// items of the current list.
		obj.LoopEffects = (System.Collections.Generic.List<PlaySoundArg>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<PlaySoundArg>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clean(IntPtr L)
	{
		// Only self is expected; GetUnityObjectSelf reads slot 1 as a Unity object of the named
		// type.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.MusicManager obj = (SimpleFramework.Manager.MusicManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.MusicManager");
		obj.Clean();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Operands that are not UnityEngine.Object become null through as, so two such values
		// compare true. Two Unity objects go through Unity's overloaded ==, which also treats a
		// destroyed object as equal to null.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
