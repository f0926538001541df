/*
 * Makes FriendReqInfo usable from Lua under the name "FriendReqInfo", with BaseMsg as its
 * registered base type. It exposes a player object and two unsigned numbers, plus Read and Write
 * calls that forward a stream object to FriendReqInfo. Accessors and methods use the same stack
 * layout as FriendInfo's wrapper.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FriendReqInfo to Lua as "FriendReqInfo".
/// </summary>
public class FriendReqInfoWrap
{
	static Type classType = typeof(FriendReqInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateFriendReqInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Three members, all readable and writable from Lua. playerInfo is an object; req and rank
		// are numbers.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("playerInfo", get_playerInfo, set_playerInfo),
			new LuaField("req", get_req, set_req),
			new LuaField("rank", get_rank, set_rank),
		};

		// Registered with BaseMsg as its base type.
		LuaScriptMgr.RegisterLib(L, "FriendReqInfo", typeof(FriendReqInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendReqInfo(IntPtr L)
	{
		// New takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 0);
		FriendReqInfo obj = new FriendReqInfo();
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
	static int get_playerInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendReqInfo obj = (FriendReqInfo)o;

		// A non-FriendReqInfo in slot 1 raises a Lua error, worded by whether that slot holds a
		// table or anything else.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerInfo on a nil value");
			}
		}

		// playerInfo goes through PushObject because it is a Player3DInfo reference.
		LuaScriptMgr.PushObject(L, obj.playerInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_req(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendReqInfo obj = (FriendReqInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name req");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index req on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.req);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendReqInfo obj = (FriendReqInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rank on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendReqInfo obj = (FriendReqInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerInfo on a nil value");
			}
		}

		// The value in slot 3 is fetched as a Player3DInfo and stored as a reference.
		obj.playerInfo = (Player3DInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(Player3DInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_req(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendReqInfo obj = (FriendReqInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name req");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index req on a nil value");
			}
		}

		// req is a uint. The Lua double loses its fraction, so 3.6 stores 3.
		obj.req = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendReqInfo obj = (FriendReqInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rank on a nil value");
			}
		}

		// Same conversion as req.
		obj.rank = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Self is in slot 1, a VellavanCore.CReadStream in slot 2, and nothing is returned.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendReqInfo obj = (FriendReqInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendReqInfo");
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Self is in slot 1, a VellavanCore.CWriteStream in slot 2, and nothing is returned.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendReqInfo obj = (FriendReqInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendReqInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
