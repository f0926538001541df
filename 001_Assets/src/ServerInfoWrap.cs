/*
 * Exposes the ServerInfo message type to Lua scripts, so that they can create instances, read and
 * write its eight fields and call its Read and Write methods. Register is called with a Lua state
 * and hands two tables to LuaScriptMgr.RegisterLib: method names mapped to static callbacks, and
 * field names mapped to getter/setter pairs. Each callback works on the Lua stack and returns how
 * many results it pushed. The field accessors all follow one pattern: resolve the object in slot
 * 1, raise a Lua error if it is missing, then move one value between the stack and the C# field.
 */
using System;
using LuaInterface;

public class ServerInfoWrap
{
	public ServerInfoWrap()
	{
	}

	/// <summary>
	/// Cached once so that GetClassType can push the System.Type without evaluating typeof on every
	/// call.
	/// </summary>
	private static Type classType = typeof(ServerInfo);

	/// <summary>
	/// Must run against a live Lua state before any script refers to ServerInfo; once it has run,
	/// scripts reach these callbacks through the global name "ServerInfo".
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible method names; "New" maps to the constructor wrapper, not to a C# method
		// called New.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Read", new LuaCSFunction(ServerInfoWrap.Read)),
			new LuaMethod("Write", new LuaCSFunction(ServerInfoWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(ServerInfoWrap._CreateServerInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(ServerInfoWrap.GetClassType))
		};
		// Each entry pairs a getter and a setter, so every one of these fields is both readable
		// and writable from Lua.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("serverID", new LuaCSFunction(ServerInfoWrap.get_serverID), new LuaCSFunction(ServerInfoWrap.set_serverID)),
			new LuaField("serverType", new LuaCSFunction(ServerInfoWrap.get_serverType), new LuaCSFunction(ServerInfoWrap.set_serverType)),
			new LuaField("ip", new LuaCSFunction(ServerInfoWrap.get_ip), new LuaCSFunction(ServerInfoWrap.set_ip)),
			new LuaField("port", new LuaCSFunction(ServerInfoWrap.get_port), new LuaCSFunction(ServerInfoWrap.set_port)),
			new LuaField("areaName", new LuaCSFunction(ServerInfoWrap.get_areaName), new LuaCSFunction(ServerInfoWrap.set_areaName)),
			new LuaField("serverName", new LuaCSFunction(ServerInfoWrap.get_serverName), new LuaCSFunction(ServerInfoWrap.set_serverName)),
			new LuaField("status", new LuaCSFunction(ServerInfoWrap.get_status), new LuaCSFunction(ServerInfoWrap.set_status)),
			new LuaField("title", new LuaCSFunction(ServerInfoWrap.get_title), new LuaCSFunction(ServerInfoWrap.set_title))
		};
		// Passing BaseMsg as the base type lets the registration link ServerInfo to the BaseMsg
		// binding, so ServerInfo appears to Lua as a BaseMsg subtype.
		LuaScriptMgr.RegisterLib(L, "ServerInfo", typeof(ServerInfo), array, array2, typeof(BaseMsg));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method under
	/// ahead-of-time compilation, where delegates cannot be marshalled to native code without it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateServerInfo(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Only a call with no arguments is accepted; ServerInfo.New(x) with any argument count
		// above zero falls through to the error below.
		if (num == 0)
		{
			ServerInfo obj = new ServerInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: ServerInfo.New");
		// Zero results, because luaL_error has already raised a Lua error by this point.
		return 0;
	}

	/// <summary>
	/// Pushes the Type object itself, not an instance, so Lua can pass it where C# code expects a
	/// System.Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ServerInfoWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter bound to the "serverID" field: the object being indexed is in stack slot 1, and the
	/// field value is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverID(IntPtr L)
	{
		// Slot 1 holds the object being indexed; a non-ServerInfo object makes the cast below
		// throw InvalidCastException rather than reach the null check.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			// The message separates a table with no C# object behind it ("unknown member name")
			// from a nil or other value ("attempt to index ... on a nil value").
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name serverID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index serverID on a nil value");
			}
		}
		// The uint field is pushed through the numeric Push overload, so Lua receives it as a
		// number.
		LuaScriptMgr.Push(L, serverInfo.serverID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name serverType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index serverType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, serverInfo.serverType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ip on a nil value");
			}
		}
		// The ip string is pushed as a Lua string; the getters for areaName, serverName and title
		// below work the same way.
		LuaScriptMgr.Push(L, serverInfo.ip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_port(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name port");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index port on a nil value");
			}
		}
		LuaScriptMgr.Push(L, serverInfo.port);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_areaName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name areaName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index areaName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, serverInfo.areaName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name serverName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index serverName on a nil value");
			}
		}
		LuaScriptMgr.Push(L, serverInfo.serverName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_status(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name status");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index status on a nil value");
			}
		}
		LuaScriptMgr.Push(L, serverInfo.status);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_title(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}
		LuaScriptMgr.Push(L, serverInfo.title);
		return 1;
	}

	/// <summary>
	/// Setter pattern: slot 1 is the object, slot 2 the field name and slot 3 the new value,
	/// matching the argument order Lua passes on an assignment such as info.serverID = 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name serverID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index serverID on a nil value");
			}
		}
		// The Lua number arrives as a double and is truncated by the uint cast, so 12.9 is stored
		// as 12.
		serverInfo.serverID = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name serverType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index serverType on a nil value");
			}
		}
		serverInfo.serverType = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ip(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ip on a nil value");
			}
		}
		// The value in slot 3 is read as a string, which is assigned directly to the ip field.
		serverInfo.ip = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_port(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name port");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index port on a nil value");
			}
		}
		// The port is stored after the same truncation, so assigning 8080.5 from Lua leaves port
		// at 8080.
		serverInfo.port = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_areaName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name areaName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index areaName on a nil value");
			}
		}
		serverInfo.areaName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name serverName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index serverName on a nil value");
			}
		}
		serverInfo.serverName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_status(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name status");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index status on a nil value");
			}
		}
		serverInfo.status = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_title(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ServerInfo serverInfo = (ServerInfo)luaObject;
		if (serverInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}
		serverInfo.title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua calls this as info:Read(stream); the colon syntax puts info in slot 1 and the stream in
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Read(IntPtr L)
	{
		// Exactly two arguments are required; a call with more or fewer arguments raises a Lua
		// error before any object is fetched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ServerInfo serverInfo = (ServerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ServerInfo");
		// The second argument must resolve to a CReadStream, which ServerInfo.Read consumes to
		// fill the fields.
		CReadStream ohs = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
		serverInfo.Read(ohs);
		// Read fills the object in place and returns nothing to Lua.
		return 0;
	}

	/// <summary>
	/// Mirror of Read: info:Write(stream) passes the object's fields to a CWriteStream and pushes
	/// no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ServerInfo serverInfo = (ServerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ServerInfo");
		CWriteStream ohs = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
		serverInfo.Write(ohs);
		return 0;
	}
}
