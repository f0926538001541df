/*
 * Binds EquipGridInfo to Lua as a class with a constructor, its Read and Write methods, and
 * get/set accessors for index, level, quality and gems. Each accessor takes the object from stack
 * slot 1, and a setter takes the new value from slot 3, after the key. When slot 1 holds no
 * EquipGridInfo, the error text tells a Lua table apart from nil or any other value.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes EquipGridInfo to Lua as "EquipGridInfo".
/// </summary>
public class EquipGridInfoWrap
{
	/// <summary>
	/// GetClassType returns this, so scripts can reach the .NET Type of EquipGridInfo.
	/// </summary>
	static Type classType = typeof(EquipGridInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateEquipGridInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter, so all four are both readable and writable from
		// Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("index", get_index, set_index),
			new LuaField("level", get_level, set_level),
			new LuaField("quality", get_quality, set_quality),
			new LuaField("gems", get_gems, set_gems),
		};

		// BaseMsg is passed as the parent type of this library.
		LuaScriptMgr.RegisterLib(L, "EquipGridInfo", typeof(EquipGridInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipGridInfo(IntPtr L)
	{
		// New takes no arguments; CheckArgsCount rejects any that are given.
		LuaScriptMgr.CheckArgsCount(L, 0);
		EquipGridInfo obj = new EquipGridInfo();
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
	static int get_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast throws if slot 1 holds an object of some other .NET type. A null result falls
		// into the error branch below.
		EquipGridInfo obj = (EquipGridInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 makes the message report an unknown member name rather than an
			// index on nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridInfo obj = (EquipGridInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridInfo obj = (EquipGridInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quality on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.quality);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gems(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridInfo obj = (EquipGridInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gems on a nil value");
			}
		}

		// gems is a List, so it goes through PushObject rather than the Push used for the uint
		// fields.
		LuaScriptMgr.PushObject(L, obj.gems);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridInfo obj = (EquipGridInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		// The value is read as a Lua number and cast to uint, the same cast used for level and
		// quality.
		obj.index = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridInfo obj = (EquipGridInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		obj.level = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridInfo obj = (EquipGridInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index quality on a nil value");
			}
		}

		obj.quality = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gems(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipGridInfo obj = (EquipGridInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gems");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gems on a nil value");
			}
		}

		// The whole list is replaced by the one passed from Lua, which is fetched as a
		// List<GemInfo>.
		obj.gems = (System.Collections.Generic.List<GemInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<GemInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Expects the object and a CReadStream, and lets EquipGridInfo.Read fill the fields from
		// the stream. Nothing is pushed, so 0 is returned.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipGridInfo obj = (EquipGridInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGridInfo");
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Same shape as Read, but hands a CWriteStream to EquipGridInfo.Write.
		EquipGridInfo obj = (EquipGridInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGridInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
