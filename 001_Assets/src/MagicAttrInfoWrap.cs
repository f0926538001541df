/*
 * Binds MagicAttrInfo for Lua. Register lists Read, Write, a constructor and GetClassType, plus
 * six fields that each have a getter and a setter. Getters and setters share one shape: fetch the
 * object in stack slot 1 and raise a Lua error naming the field when no object is there. A getter
 * then pushes the field, and a setter stores the number taken from slot 3 after a cast. Read and
 * Write pass a stream from slot 2 straight to the object's own method, so the byte layout is
 * decided in MagicAttrInfo, not here.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MagicAttrInfo to Lua as "MagicAttrInfo".
/// </summary>
public class MagicAttrInfoWrap
{
	static Type classType = typeof(MagicAttrInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMagicAttrInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("type", get_type, set_type),
			new LuaField("key", get_key, set_key),
			new LuaField("value", get_value, set_value),
			new LuaField("level", get_level, set_level),
			new LuaField("id", get_id, set_id),
			new LuaField("isLock", get_isLock, set_isLock),
		};

		LuaScriptMgr.RegisterLib(L, "MagicAttrInfo", typeof(MagicAttrInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMagicAttrInfo(IntPtr L)
	{
		// New takes no arguments and pushes the new instance with PushObject. The struct bindings
		// use PushValue instead.
		LuaScriptMgr.CheckArgsCount(L, 0);
		MagicAttrInfo obj = new MagicAttrInfo();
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
		// GetLuaObject gives null when slot 1 has no .NET object. A non-null object of another
		// class fails this cast with InvalidCastException before the null check runs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 gets "unknown member name type". Nil or any other value
			// gets the "attempt to index" message.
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
	static int get_key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name key");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index key on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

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
	static int get_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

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
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLock(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLock");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLock on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isLock);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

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

		// The new value sits in slot 3, after the object in slot 1. The Lua number is cast to
		// byte, so 4.8 stores 4.
		obj.type = (byte)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name key");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index key on a nil value");
			}
		}

		// The cast to uint drops the fraction, so 12.5 stores 12.
		obj.key = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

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

		// value is set the same way as key, through GetNumber and a uint cast, so 7.9 stores 7.
		obj.value = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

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

		// level is truncated the same way, so 3.5 stores level 3.
		obj.level = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLock(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MagicAttrInfo obj = (MagicAttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLock");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLock on a nil value");
			}
		}

		// isLock is stored as a uint read with GetNumber, like the other fields, so Lua code
		// assigns a number such as 1 here.
		obj.isLock = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Read takes exactly two arguments: GetNetObjectSelf takes the MagicAttrInfo from slot 1,
		// and GetNetObject takes the CReadStream from slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MagicAttrInfo obj = (MagicAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "MagicAttrInfo");
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		// The object's own Read consumes the stream. The callback pushes nothing and returns 0.
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MagicAttrInfo obj = (MagicAttrInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "MagicAttrInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		// Write mirrors Read: the object's Write receives the CWriteStream, and no result is
		// returned to Lua.
		obj.Write(arg0);
		return 0;
	}
}
