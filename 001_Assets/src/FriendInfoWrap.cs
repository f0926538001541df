/*
 * Makes FriendInfo usable from Lua scripts under the name "FriendInfo", with BaseMsg given as its
 * base type at registration. A player object is exposed along with ten unsigned numeric fields.
 * Read and Write are also exposed, passing a script-supplied stream object to the matching
 * FriendInfo method. Getters push the field's value, and setters take the new value from stack
 * slot 3. Both check first that slot 1 holds a FriendInfo and raise a Lua error otherwise. Every
 * callback returns the number of values it left on the Lua stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FriendInfo to Lua as "FriendInfo".
/// </summary>
public class FriendInfoWrap
{
	/// <summary>
	/// Returned by GetClassType, so scripts can get the FriendInfo Type object.
	/// </summary>
	static Type classType = typeof(FriendInfo);

	/// <summary>
	/// Must be called on a Lua state before scripts use FriendInfo. The method table maps Lua names
	/// to the callbacks below, with "New" bound to _CreateFriendInfo.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateFriendInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// All eleven members have both a getter and a setter, so every one is writable from Lua.
		// playerInfo carries a Player3DInfo object; all the others are numbers.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("playerInfo", get_playerInfo, set_playerInfo),
			new LuaField("offTime", get_offTime, set_offTime),
			new LuaField("gift", get_gift, set_gift),
			new LuaField("get", get_get, set_get),
			new LuaField("winCount", get_winCount, set_winCount),
			new LuaField("point", get_point, set_point),
			new LuaField("jjcClass", get_jjcClass, set_jjcClass),
			new LuaField("rank", get_rank, set_rank),
			new LuaField("isInterval", get_isInterval, set_isInterval),
			new LuaField("intimacy", get_intimacy, set_intimacy),
			new LuaField("intimacyExp", get_intimacyExp, set_intimacyExp),
		};

		// Unlike ForgeList, this type is registered with BaseMsg instead of object as its base.
		LuaScriptMgr.RegisterLib(L, "FriendInfo", typeof(FriendInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendInfo(IntPtr L)
	{
		// New takes no arguments; any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		FriendInfo obj = new FriendInfo();
		LuaScriptMgr.PushObject(L, obj);
		// One value, the new FriendInfo, is left on the stack.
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
		// The indexed object is in slot 1. When it is not a FriendInfo, the branch below picks an
		// error message by the Lua type found there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 means a plain table lacking this member was indexed, so the
			// message says "unknown member name" rather than "nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerInfo on a nil value");
			}
		}

		// playerInfo is a reference to a Player3DInfo, so it goes through PushObject; the numeric
		// fields use Push.
		LuaScriptMgr.PushObject(L, obj.playerInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name offTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index offTime on a nil value");
			}
		}

		// offTime is an unsigned field pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.offTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gift on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_get(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name get");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index get on a nil value");
			}
		}

		// The Lua field is literally named "get", and this getter serves it like any other numeric
		// member.
		LuaScriptMgr.Push(L, obj.get);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_winCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name winCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index winCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.winCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_point(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name point");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index point on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jjcClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name jjcClass");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index jjcClass on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.jjcClass);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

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
	static int get_isInterval(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isInterval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isInterval on a nil value");
			}
		}

		// isInterval is a uint, not a bool, so scripts read a number here, not true or false.
		LuaScriptMgr.Push(L, obj.isInterval);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_intimacy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intimacy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intimacy on a nil value");
			}
		}

		// intimacy and intimacyExp are separate fields; reading one never changes the other.
		LuaScriptMgr.Push(L, obj.intimacy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_intimacyExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intimacyExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intimacyExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.intimacyExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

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

		// The new value comes from slot 3 and is asked for as a Player3DInfo, then stored as a
		// reference.
		obj.playerInfo = (Player3DInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(Player3DInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name offTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index offTime on a nil value");
			}
		}

		// Lua numbers are doubles; the cast drops the fraction, so 59.9 stores 59.
		obj.offTime = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gift(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gift");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gift on a nil value");
			}
		}

		obj.gift = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_get(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name get");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index get on a nil value");
			}
		}

		// Same conversion as the other numeric setters: a whole number in uint range is stored
		// unchanged, and a fractional one loses its fraction.
		obj.get = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_winCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name winCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index winCount on a nil value");
			}
		}

		obj.winCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_point(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name point");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index point on a nil value");
			}
		}

		obj.point = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jjcClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name jjcClass");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index jjcClass on a nil value");
			}
		}

		obj.jjcClass = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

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

		obj.rank = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isInterval(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isInterval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isInterval on a nil value");
			}
		}

		// isInterval takes its value through GetNumber, so scripts assign a number such as 0 or 1
		// to it.
		obj.isInterval = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_intimacy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intimacy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intimacy on a nil value");
			}
		}

		// Stored on its own; intimacyExp keeps its value when intimacy changes.
		obj.intimacy = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_intimacyExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FriendInfo obj = (FriendInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intimacyExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intimacyExp on a nil value");
			}
		}

		obj.intimacyExp = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Two arguments because obj:Read(stream) passes the FriendInfo in slot 1 and the stream in
		// slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendInfo obj = (FriendInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendInfo");
		// The stream must be a VellavanCore.CReadStream object, fetched by type from slot 2.
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		// Read returns nothing to Lua; its effect is whatever FriendInfo.Read does with the
		// stream.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Mirrors Read: self in slot 1, a VellavanCore.CWriteStream in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FriendInfo obj = (FriendInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "FriendInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		// No value is pushed back after the write.
		return 0;
	}
}
