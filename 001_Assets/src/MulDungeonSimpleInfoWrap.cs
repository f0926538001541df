/*
 * Exposes MulDungeonSimpleInfo objects to Lua scripts, using a registration table of named C#
 * callbacks that each work on the Lua stack passed in as L. Register lists four methods and twelve
 * fields, each field with its own getter and setter, and hands them to LuaScriptMgr.RegisterLib
 * under the Lua name "MulDungeonSimpleInfo" with BaseMsg as the base type. Every getter and setter
 * reads the target object from stack slot 1 and raises a Lua error when no MulDungeonSimpleInfo is
 * found there. Read and Write pass an object and a stream taken from the stack straight to the
 * object's own serialization methods.
 */
using System;
using LuaInterface;

public class MulDungeonSimpleInfoWrap
{
	/// <summary>
	/// Computed once when the class is first used; GetClassType pushes this same Type object on
	/// every call.
	/// </summary>
	private static Type classType = typeof(MulDungeonSimpleInfo);
	/// <summary>
	/// Must run against a Lua state before scripts can use MulDungeonSimpleInfo.New or any of the
	/// fields listed here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string on each entry is the name Lua scripts call; "New" maps to
		// _CreateMulDungeonSimpleInfo, so a rename here changes the script-facing API.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Read", new LuaCSFunction(MulDungeonSimpleInfoWrap.Read)),
			new LuaMethod("Write", new LuaCSFunction(MulDungeonSimpleInfoWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(MulDungeonSimpleInfoWrap._CreateMulDungeonSimpleInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(MulDungeonSimpleInfoWrap.GetClassType))
		};
		// Each field pairs a get_ and a set_ callback; a new field on MulDungeonSimpleInfo stays
		// invisible to Lua until it gets an entry here and both callbacks below.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("captainRoleId", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_captainRoleId), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_captainRoleId)),
			new LuaField("captainName", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_captainName), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_captainName)),
			new LuaField("captainVipLevel", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_captainVipLevel), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_captainVipLevel)),
			new LuaField("mapId", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_mapId), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_mapId)),
			new LuaField("playerCount", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_playerCount), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_playerCount)),
			new LuaField("roomId", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_roomId), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_roomId)),
			new LuaField("captainFight", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_captainFight), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_captainFight)),
			new LuaField("captainLevel", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_captainLevel), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_captainLevel)),
			new LuaField("isLock", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_isLock), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_isLock)),
			new LuaField("title", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_title), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_title)),
			new LuaField("roomUid", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_roomUid), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_roomUid)),
			new LuaField("captainPhotoId", new LuaCSFunction(MulDungeonSimpleInfoWrap.get_captainPhotoId), new LuaCSFunction(MulDungeonSimpleInfoWrap.set_captainPhotoId))
		};
		// typeof(BaseMsg) is passed as the base type for this library.
		LuaScriptMgr.RegisterLib(L, "MulDungeonSimpleInfo", typeof(MulDungeonSimpleInfo), array, array2, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMulDungeonSimpleInfo(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int num = LuaDLL.lua_gettop(L);
		// Zero is the only accepted count; New(5) or any call with arguments goes to the error
		// below and creates no object.
		if (num == 0)
		{
			MulDungeonSimpleInfo o = new MulDungeonSimpleInfo();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// After raising the Lua error, the function returns 0, meaning no results are pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: MulDungeonSimpleInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, MulDungeonSimpleInfoWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_captainRoleId(IntPtr L)
	{
		// GetLuaObject takes whatever value sits in slot 1; the cast on the next line turns it
		// into the typed object.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		// A null here means slot 1 did not yield a MulDungeonSimpleInfo, so no field can be read
		// from it.
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// The error message depends on what was indexed: a plain Lua table gets "unknown
			// member name", and anything else, such as nil, gets "attempt to index ... on a nil
			// value".
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainRoleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainRoleId on a nil value");
			}
		}
		// Whatever LuaScriptMgr.Push does with this field's type decides the Lua value that
		// scripts see.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.captainRoleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_captainName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainName on a nil value");
			}
		}
		// The setter stores a string into this field, so the pushed value is a string or whatever
		// Push produces for null.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.captainName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_captainVipLevel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainVipLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainVipLevel on a nil value");
			}
		}
		// Same null check and push as the captainRoleId getter, only the field and the messages
		// differ.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.captainVipLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mapId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapId on a nil value");
			}
		}
		// Pushes the stored map number.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.mapId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerCount on a nil value");
			}
		}
		// Pushes the stored count; the setter truncates any fraction before storing it.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.playerCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roomId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomId on a nil value");
			}
		}
		// roomId is separate from roomUid below; each has its own getter and setter.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.roomId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_captainFight(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainFight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainFight on a nil value");
			}
		}
		// Pushes the stored fight value as last set from Lua or by Read.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.captainFight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_captainLevel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainLevel on a nil value");
			}
		}
		// Pushes the stored level.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.captainLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLock(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLock");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLock on a nil value");
			}
		}
		// isLock is stored as a number (see set_isLock), so Lua receives a number such as 0 or 1
		// rather than a boolean.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.isLock);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_title(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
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
		// Pushes the title string.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.title);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roomUid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomUid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomUid on a nil value");
			}
		}
		// Pushes roomUid, which the setter stores as a ulong, unlike the uint fields.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.roomUid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_captainPhotoId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainPhotoId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainPhotoId on a nil value");
			}
		}
		// Pushes the stored photo id; this is the last getter in the field table.
		LuaScriptMgr.Push(L, mulDungeonSimpleInfo.captainPhotoId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_captainRoleId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainRoleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainRoleId on a nil value");
			}
		}
		// GetNumber returns a double and the uint cast truncates toward zero, so a script
		// assigning 12.7 stores 12.
		mulDungeonSimpleInfo.captainRoleId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_captainName(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainName on a nil value");
			}
		}
		// Strings are stored with no conversion; the target field is replaced outright.
		mulDungeonSimpleInfo.captainName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_captainVipLevel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainVipLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainVipLevel on a nil value");
			}
		}
		// Same truncating uint conversion as captainRoleId; 3.9 becomes 3.
		mulDungeonSimpleInfo.captainVipLevel = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mapId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapId on a nil value");
			}
		}
		// Truncated to uint like the other numeric setters.
		mulDungeonSimpleInfo.mapId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playerCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerCount on a nil value");
			}
		}
		// A script assigning 4.0 or 4.5 stores 4.
		mulDungeonSimpleInfo.playerCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_roomId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomId on a nil value");
			}
		}
		// Only the low-range uint id is set here; roomUid has its own setter.
		mulDungeonSimpleInfo.roomId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_captainFight(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainFight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainFight on a nil value");
			}
		}
		// Same uint truncation as the other numeric setters.
		mulDungeonSimpleInfo.captainFight = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_captainLevel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainLevel on a nil value");
			}
		}
		// Same uint truncation as captainVipLevel.
		mulDungeonSimpleInfo.captainLevel = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLock(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLock");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLock on a nil value");
			}
		}
		// Takes a number from slot 3 and truncates it to uint, so scripts must assign 0 or 1 (or
		// another number) rather than true or false.
		mulDungeonSimpleInfo.isLock = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_title(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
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
		// Second string field, handled the same way as captainName.
		mulDungeonSimpleInfo.title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_roomUid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomUid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomUid on a nil value");
			}
		}
		// The only ulong field: the double from slot 3 is cast to ulong instead of uint, so values
		// above the uint range are kept.
		mulDungeonSimpleInfo.roomUid = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_captainPhotoId(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)luaObject;
		if (mulDungeonSimpleInfo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name captainPhotoId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index captainPhotoId on a nil value");
			}
		}
		// Same uint truncation as the other numeric setters.
		mulDungeonSimpleInfo.captainPhotoId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Read(IntPtr L)
	{
		// Exactly two stack values are required: the object and the stream.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches slot 1 as a MulDungeonSimpleInfo; the string names the type for
		// that lookup.
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "MulDungeonSimpleInfo");
		// Slot 2 must hold a CReadStream; the result is cast to CReadStream before use.
		CReadStream s = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
		// All field decoding is done by MulDungeonSimpleInfo.Read; this wrapper adds nothing and
		// returns no values to Lua.
		mulDungeonSimpleInfo.Read(s);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MulDungeonSimpleInfo mulDungeonSimpleInfo = (MulDungeonSimpleInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "MulDungeonSimpleInfo");
		// Slot 2 must hold a CWriteStream this time, not the CReadStream used by Read.
		CWriteStream s = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
		// Writes the object's current field values, including any set from Lua through the setters
		// above, into the stream; nothing is returned to Lua.
		mulDungeonSimpleInfo.Write(s);
		return 0;
	}
}
