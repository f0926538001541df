/*
 * Binds ConditionInfo's two uint fields and its stream Read and Write to a Lua library, with
 * BaseMsg as its base. New builds an empty ConditionInfo. Field getters and setters take the
 * instance from slot 1, and the setters read the new value from slot 3. Read and Write pass a
 * VellavanCore stream from slot 2 to the instance's own method and push nothing.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ConditionInfo to Lua as "ConditionInfo".
/// </summary>
public class ConditionInfoWrap
{
	static Type classType = typeof(ConditionInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateConditionInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("type", get_type, set_type),
			new LuaField("value", get_value, set_value),
		};

		LuaScriptMgr.RegisterLib(L, "ConditionInfo", typeof(ConditionInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateConditionInfo(IntPtr L)
	{
		// New takes no arguments; the object is pushed with PushObject and returned as the one
		// result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		ConditionInfo obj = new ConditionInfo();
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
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConditionInfo obj = (ConditionInfo)o;

		// Null from slot 1 is reported as an unknown member when a table sits there, and as
		// indexing nil otherwise.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConditionInfo obj = (ConditionInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index value on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConditionInfo obj = (ConditionInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// Slot 3 holds the value; the cast to uint drops any fraction, so 3.7 stores 3.
		obj.type = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ConditionInfo obj = (ConditionInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index value on a nil value");
			}
		}

		// Same uint cast as set_type.
		obj.value = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Two slots: the ConditionInfo and a CReadStream. The instance is filled in place from the
		// stream, and nothing is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ConditionInfo obj = (ConditionInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ConditionInfo");
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Mirror of Read: the instance from slot 1 writes itself into the CWriteStream from slot
		// 2, and the call returns no values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ConditionInfo obj = (ConditionInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ConditionInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
