/*
 * Exposes SimpleFramework.Manager.SelectRoleInfo to Lua: Register passes RegisterLib two static
 * functions and nine field accessors, one getter and one setter per field. New chooses a
 * constructor by argument count, either the default one or one that takes a ChaterInfoRes. Every
 * accessor first resolves stack slot 1 to the instance and raises a Lua error naming the field
 * when that fails. Getters then push one value and return 1, while setters read the new value from
 * slot 3 and return 0. Numeric fields are truncated to int on the way in, and equitInfo travels as
 * a WeaponSimpleInfo array.
 */
using System;


using LuaInterface;

public class SimpleFramework_Manager_SelectRoleInfoWrap
{
	public SimpleFramework_Manager_SelectRoleInfoWrap()
	{
	}

	/// <summary>
	/// Resolved once when the class is initialised, so GetClassType hands Lua the same Type object
	/// on each call.
	/// </summary>
	private static Type classType = typeof(SimpleFramework.Manager.SelectRoleInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
new LuaMethod("New", _CreateSimpleFramework_Manager_SelectRoleInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each name is the key Lua code indexes with. The getter and setter beside it must handle
		// that same field, because each callback hard-codes both the member it touches and the
		// name in its error text.
		LuaField[] getSets = new LuaField[]
		{
			new LuaField("roleName", get_roleName, set_roleName),
			new LuaField("level", get_level, set_level),
			new LuaField("playerId", get_playerId, set_playerId),
			new LuaField("vipLevel", get_vipLevel, set_vipLevel),
			new LuaField("photoId", get_photoId, set_photoId),
			new LuaField("equitInfo", get_equitInfo, set_equitInfo),
			new LuaField("isFriend", get_isFriend, set_isFriend),
			new LuaField("fight", get_fight, set_fight),
			new LuaField("isline", get_isline, set_isline),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.SelectRoleInfo", typeof(SimpleFramework.Manager.SelectRoleInfo), regs, getSets, typeof(object));
	}

	/// <summary>
	/// The constructor is chosen purely by argument count, not by type: New() uses the default
	/// constructor, New(info) converts slot 1 into a ChaterInfoRes, and two or more arguments
	/// report an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_SelectRoleInfo(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which on entry is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SimpleFramework.Manager.SelectRoleInfo obj = new SimpleFramework.Manager.SelectRoleInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The expected type is passed to GetNetObject, and the result is cast to ChaterInfoRes
			// before the constructor receives it.
			ChaterInfoRes arg0 = (ChaterInfoRes)LuaScriptMgr.GetNetObject(L, 1, typeof(ChaterInfoRes));
			SimpleFramework.Manager.SelectRoleInfo obj = new SimpleFramework.Manager.SelectRoleInfo(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.SelectRoleInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getters share one shape: resolve slot 1 to a SelectRoleInfo, report an error if there is
	/// none, push the field, and return 1 as the count of results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the lookup hit a plain table rather than a wrapped instance,
			// so the message names an unknown member; any other type, nil included, gets the
			// nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleName on a nil value");
			}
		}

		// roleName is a string, read back by its setter with GetString, and it goes through Push
		// like the int and bool fields; only equitInfo needs a different push call.
		LuaScriptMgr.Push(L, obj.roleName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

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
	static int get_playerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.playerId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vipLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.vipLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_photoId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name photoId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index photoId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.photoId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equitInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equitInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equitInfo on a nil value");
			}
		}

		// equitInfo is pushed with PushArray, matching the setter that rebuilds it from slot 3 as
		// a WeaponSimpleInfo array.
		LuaScriptMgr.PushArray(L, obj.equitInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFriend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isFriend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isFriend on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isFriend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isline(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isline");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isline on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isline);
		return 1;
	}

	/// <summary>
	/// Setters repeat the getters' slot 1 check, then read the assigned value from slot 3 with slot
	/// 2 left unread, and return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleName on a nil value");
			}
		}

		obj.roleName = LuaScriptMgr.GetString(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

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

		// The double-to-int cast truncates toward zero: a Lua value of 7.8 stores level 7, and
		// -0.5 stores 0.
		obj.level = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}

		// playerId goes through the same cast, so an id that is not a whole number loses its
		// fraction; for example, 1001.5 becomes 1001.
		obj.playerId = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vipLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vipLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vipLevel on a nil value");
			}
		}

		// vipLevel is truncated the same way, so 3.99 stores 3.
		obj.vipLevel = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_photoId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name photoId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index photoId on a nil value");
			}
		}

		// photoId is truncated the same way as the other int fields.
		obj.photoId = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equitInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equitInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equitInfo on a nil value");
			}
		}

		// GetArrayObject builds a WeaponSimpleInfo array from slot 3, and the assignment replaces
		// the field's whole array reference rather than editing the elements of the old one.
		obj.equitInfo = LuaScriptMgr.GetArrayObject<WeaponSimpleInfo>(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFriend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isFriend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isFriend on a nil value");
			}
		}

		// isFriend and isline are the two bool fields, and both setters read slot 3 with
		// GetBoolean.
		obj.isFriend = LuaScriptMgr.GetBoolean(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fight on a nil value");
			}
		}

		// fight is stored as an int in the same way as level, so 2500.9 becomes 2500.
		obj.fight = (int)LuaScriptMgr.GetNumber(L, 3);

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isline(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.SelectRoleInfo obj = (SimpleFramework.Manager.SelectRoleInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isline");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isline on a nil value");
			}
		}

		obj.isline = LuaScriptMgr.GetBoolean(L, 3);

		return 0;
	}
}
