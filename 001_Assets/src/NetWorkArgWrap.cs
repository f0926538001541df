/*
 * Exposes NetWorkArg to Lua as a plain data holder. Scripts create one with NetWorkArg.New() and
 * read or assign opType, nType and data through the registered accessors. Getters and setters take
 * the object from slot 1 and report a table-or-nil specific error when it is missing. Setters take
 * the new value from slot 3. The data field crosses the boundary as an array, which is converted
 * from a Lua array of numbers into bytes on assignment.
 */
using LuaInterface;

public class NetWorkArgWrap
{
	public NetWorkArgWrap()
	{
	}

	static System.Type classType = typeof(NetWorkArg);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNetWorkArg),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("opType", get_opType, set_opType),
			new LuaField("nType", get_nType, set_nType),
			new LuaField("data", get_data, set_data),
		};

		LuaScriptMgr.RegisterLib(L, "NetWorkArg", typeof(NetWorkArg), regs, fields, typeof(object));
	}

	/// <summary>
	/// Like the NPCbubble constructor, this accepts only a call with no arguments. Anything on the
	/// stack reports an invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetWorkArg(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			NetWorkArg obj = new NetWorkArg();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NetWorkArg.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// A missing object in slot 1 reports an unknown member for a Lua table and a nil index
	/// otherwise. Every accessor in this class repeats that check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_opType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetWorkArg obj = (NetWorkArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.opType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetWorkArg obj = (NetWorkArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_data(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetWorkArg obj = (NetWorkArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index data on a nil value");
			}
		}

		// PushArray hands the byte array to Lua as an array value rather than as a single number.
		LuaScriptMgr.PushArray(L, obj.data);
		return 1;
	}

	/// <summary>
	/// Reads the value from slot 3, because slots 1 and 2 hold the object and the member name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_opType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetWorkArg obj = (NetWorkArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name opType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index opType on a nil value");
			}
		}

		// The Lua number is cast to uint by truncation, so 3.9 stores 3.
		obj.opType = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetWorkArg obj = (NetWorkArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nType on a nil value");
			}
		}

		// nType uses the same truncating conversion to uint as opType.
		obj.nType = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_data(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetWorkArg obj = (NetWorkArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index data on a nil value");
			}
		}

		// GetArrayNumber<byte> turns the Lua array in slot 3 into a byte array. It is assigned to
		// data, replacing the previous array reference.
		obj.data = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
		return 0;
	}
}
