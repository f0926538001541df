/*
 * Exposes System.WeakReference to Lua. Register publishes a constructor, a type getter,
 * GetObjectData and three property accessors under the global name System.WeakReference, with
 * object as the base type. Each callback reads its arguments from the Lua stack of L, calls the
 * matching .NET member, pushes any result and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class WeakReferenceWrap
{
	static Type classType = typeof(WeakReference);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetObjectData", GetObjectData),
			new LuaMethod("New", _CreateWeakReference),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("IsAlive", get_IsAlive, null),
			new LuaField("Target", get_Target, set_Target),
			new LuaField("TrackResurrection", get_TrackResurrection, null),
		};

		// In the fields array, IsAlive and TrackResurrection pass null as their setter, so they
		// are read-only from Lua, while Target has both a getter and a setter.
		LuaScriptMgr.RegisterLib(L, "System.WeakReference", typeof(WeakReference), regs, fields, typeof(object));
	}

	/// <summary>
	/// Builds a WeakReference from one argument (the target) or from two (the target plus the
	/// trackResurrection flag), as in New(obj, true). Any other argument count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWeakReference(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			object obj = LuaScriptMgr.GetVarObject(L, 1);
			WeakReference o = new WeakReference(obj);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			object obj = LuaScriptMgr.GetVarObject(L, 1);
			bool trackResurrection = LuaScriptMgr.GetBoolean(L, 2);
			WeakReference o = new WeakReference(obj, trackResurrection);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: WeakReference.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAlive(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		WeakReference o = (WeakReference)obj;

		// A null self means slot 1 held no wrapped WeakReference. If Lua passed a table there, the
		// caller gets an unknown-member error; for any other value, such as nil, it gets a
		// nil-index error.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAlive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAlive on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.IsAlive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		WeakReference o = (WeakReference)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Target");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Target on a nil value");
			}
		}

		// PushVarObject is used because Target can hold any object, or null once the referent has
		// been collected.
		LuaScriptMgr.PushVarObject(L, o.Target);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TrackResurrection(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		WeakReference o = (WeakReference)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TrackResurrection");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TrackResurrection on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.TrackResurrection);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Target(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		WeakReference o = (WeakReference)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Target");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Target on a nil value");
			}
		}

		// The assigned value comes from stack slot 3, with the wrapped WeakReference in slot 1;
		// slot 2 is not read.
		o.Target = LuaScriptMgr.GetVarObject(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjectData(IntPtr L)
	{
		// Requires exactly three arguments: the WeakReference itself, a SerializationInfo and a
		// StreamingContext. Nothing is pushed back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		WeakReference obj = (WeakReference)LuaScriptMgr.GetNetObjectSelf(L, 1, "WeakReference");
		System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
		System.Runtime.Serialization.StreamingContext arg1 = (System.Runtime.Serialization.StreamingContext)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Runtime.Serialization.StreamingContext));
		obj.GetObjectData(arg0, arg1);
		return 0;
	}
}
