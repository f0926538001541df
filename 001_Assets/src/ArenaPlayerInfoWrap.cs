/*
 * Exposes ArenaPlayerInfo to Lua scripts. Register builds two tables and hands both to
 * LuaScriptMgr.RegisterLib under the name ArenaPlayerInfo: callable functions (a constructor
 * taking a JJCBaseInfoRes, and a type accessor) and named fields whose getter and setter callbacks
 * read and write the object's members. Each callback receives the Lua state pointer, reads its
 * arguments from the Lua stack and returns how many results it pushed. Every accessor first
 * resolves stack slot 1 to the wrapped object and raises a Lua error when that gives null.
 * Register must run on a state before any script uses these names.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Assets.Scripts.Manager.databranch;

/// <summary>
/// Holds only static callbacks and the cached type, so the instance constructor below has nothing
/// to set up.
/// </summary>
public class ArenaPlayerInfoWrap
{
	public ArenaPlayerInfoWrap()
	{
	}

	/// <summary>
	/// Cached once per process and returned by GetClassType, so scripts get the same Type object on
	/// every call.
	/// </summary>
	private static Type classType = typeof(ArenaPlayerInfo);

	/// <summary>
	/// Both tables are built fresh on each call and passed to RegisterLib, which receives the
	/// Lua-visible name, the wrapped type and object as its base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Entries in this table are exposed as callable functions, so a script builds an instance
		// with ArenaPlayerInfo.New(res).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateArenaPlayerInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible member name with a getter and a setter. The last entry,
		// ArenaClass, has a null getter, so from Lua it is write-only while arenaClass is readable
		// and writable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("rank", get_rank, set_rank),
			new LuaField("point", get_point, set_point),
			new LuaField("arenaCoin", get_arenaCoin, set_arenaCoin),
			new LuaField("arenaTicket", get_arenaTicket, set_arenaTicket),
			new LuaField("continuity", get_continuity, set_continuity),
			new LuaField("canRefDualList", get_canRefDualList, set_canRefDualList),
			new LuaField("buffIds", get_buffIds, set_buffIds),
			new LuaField("winCount", get_winCount, set_winCount),
			new LuaField("arenaClass", get_arenaClass, set_arenaClass),
			new LuaField("arenaClassPercent", get_arenaClassPercent, set_arenaClassPercent),
			new LuaField("maxPoint", get_maxPoint, set_maxPoint),
			new LuaField("changePoint", get_changePoint, set_changePoint),
			new LuaField("updateTicketTime", get_updateTicketTime, set_updateTicketTime),
			new LuaField("ArenaClass", null, set_ArenaClass),
		};

		// The trailing typeof(object) is passed as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "ArenaPlayerInfo", typeof(ArenaPlayerInfo), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a callback invoked from native Lua code, which
	/// ahead-of-time Mono builds need for delegates passed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateArenaPlayerInfo(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments the script passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the one-argument form is accepted. New() with zero arguments, or New(a, b) with
		// two, falls through to the error below.
		if (count == 1)
		{
			// The argument in slot 1 is fetched as a JJCBaseInfoRes and passed straight to the
			// ArenaPlayerInfo constructor. Any further checks on its type or on null are left to
			// GetNetObject and that constructor.
			JJCBaseInfoRes arg0 = (JJCBaseInfoRes)LuaScriptMgr.GetNetObject(L, 1, typeof(JJCBaseInfoRes));
			ArenaPlayerInfo obj = new ArenaPlayerInfo(arg0);
			// PushObject places the new instance on the stack as the single return value, matching
			// the return 1 that follows.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error in the calling script, reporting the bad argument count.
		LuaDLL.luaL_error(L, "invalid arguments to method: ArenaPlayerInfo.New");
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns one value, the cached classType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		// Slot 1 holds the object being indexed. If it resolves to a non-null object of some other
		// type, the cast on the next line throws InvalidCastException instead of raising a Lua
		// error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		// The push below relies on luaL_error raising a Lua error, so obj is dereferenced only
		// when it is non-null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a Lua-side table was indexed with this name, so the message
			// reports an unknown member. Any other type, such as nil, gets the nil-index message
			// instead.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rank");
			else
				LuaDLL.luaL_error(L, "attempt to index rank on a nil value");
		}

		// Push chooses the Lua representation from the member's C# type. The numeric members
		// arrive as Lua numbers.
		LuaScriptMgr.Push(L, obj.rank);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_point(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name point");
			else
				LuaDLL.luaL_error(L, "attempt to index point on a nil value");
		}

		LuaScriptMgr.Push(L, obj.point);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arenaCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name arenaCoin");
			else
				LuaDLL.luaL_error(L, "attempt to index arenaCoin on a nil value");
		}

		LuaScriptMgr.Push(L, obj.arenaCoin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arenaTicket(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name arenaTicket");
			else
				LuaDLL.luaL_error(L, "attempt to index arenaTicket on a nil value");
		}

		LuaScriptMgr.Push(L, obj.arenaTicket);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_continuity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name continuity");
			else
				LuaDLL.luaL_error(L, "attempt to index continuity on a nil value");
		}

		LuaScriptMgr.Push(L, obj.continuity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canRefDualList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name canRefDualList");
			else
				LuaDLL.luaL_error(L, "attempt to index canRefDualList on a nil value");
		}

		LuaScriptMgr.Push(L, obj.canRefDualList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buffIds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name buffIds");
			else
				LuaDLL.luaL_error(L, "attempt to index buffIds on a nil value");
		}

		// buffIds goes through PushObject rather than Push, because it is a List<uint> object and
		// not a number.
		LuaScriptMgr.PushObject(L, obj.buffIds);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_winCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name winCount");
			else
				LuaDLL.luaL_error(L, "attempt to index winCount on a nil value");
		}

		LuaScriptMgr.Push(L, obj.winCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arenaClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name arenaClass");
			else
				LuaDLL.luaL_error(L, "attempt to index arenaClass on a nil value");
		}

		LuaScriptMgr.Push(L, obj.arenaClass);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arenaClassPercent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name arenaClassPercent");
			else
				LuaDLL.luaL_error(L, "attempt to index arenaClassPercent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.arenaClassPercent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxPoint");
			else
				LuaDLL.luaL_error(L, "attempt to index maxPoint on a nil value");
		}

		LuaScriptMgr.Push(L, obj.maxPoint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_changePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name changePoint");
			else
				LuaDLL.luaL_error(L, "attempt to index changePoint on a nil value");
		}

		LuaScriptMgr.Push(L, obj.changePoint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateTicketTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name updateTicketTime");
			else
				LuaDLL.luaL_error(L, "attempt to index updateTicketTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.updateTicketTime);
		return 1;
	}

	/// <summary>
	/// Each setter repeats the getter's null and table checks. It returns 0 because an assignment
	/// produces no Lua result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name rank");
			else
				LuaDLL.luaL_error(L, "attempt to index rank on a nil value");
		}

		// The new value is read from slot 3, and slot 2 is not read here. This matches the
		// (object, key, value) order of a Lua field assignment. Converting the Lua number to uint
		// drops any fraction (12.9 becomes 12). Negative or out-of-range values have no defined
		// result under C#'s unchecked conversion.
		obj.rank = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_point(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name point");
			else
				LuaDLL.luaL_error(L, "attempt to index point on a nil value");
		}

		obj.point = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arenaCoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name arenaCoin");
			else
				LuaDLL.luaL_error(L, "attempt to index arenaCoin on a nil value");
		}

		obj.arenaCoin = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arenaTicket(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name arenaTicket");
			else
				LuaDLL.luaL_error(L, "attempt to index arenaTicket on a nil value");
		}

		obj.arenaTicket = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_continuity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name continuity");
			else
				LuaDLL.luaL_error(L, "attempt to index continuity on a nil value");
		}

		obj.continuity = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_canRefDualList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name canRefDualList");
			else
				LuaDLL.luaL_error(L, "attempt to index canRefDualList on a nil value");
		}

		obj.canRefDualList = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The buffIds setter is the only one that takes an object instead of a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buffIds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name buffIds");
			else
				LuaDLL.luaL_error(L, "attempt to index buffIds on a nil value");
		}

		// GetNetObject fetches slot 3 as a List<uint>, so a script must assign a list obtained
		// from C#, such as one earlier read through the buffIds getter.
		obj.buffIds = (List<uint>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<uint>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_winCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name winCount");
			else
				LuaDLL.luaL_error(L, "attempt to index winCount on a nil value");
		}

		obj.winCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arenaClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name arenaClass");
			else
				LuaDLL.luaL_error(L, "attempt to index arenaClass on a nil value");
		}

		obj.arenaClass = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arenaClassPercent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name arenaClassPercent");
			else
				LuaDLL.luaL_error(L, "attempt to index arenaClassPercent on a nil value");
		}

		obj.arenaClassPercent = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name maxPoint");
			else
				LuaDLL.luaL_error(L, "attempt to index maxPoint on a nil value");
		}

		obj.maxPoint = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_changePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name changePoint");
			else
				LuaDLL.luaL_error(L, "attempt to index changePoint on a nil value");
		}

		obj.changePoint = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// updateTicketTime is stored as a uint like the other counters, so a Lua time value passes
	/// through the same truncating conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateTicketTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name updateTicketTime");
			else
				LuaDLL.luaL_error(L, "attempt to index updateTicketTime on a nil value");
		}

		obj.updateTicketTime = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Backs the write-only ArenaClass entry. It targets a separate member, ArenaClass, not the
	/// arenaClass field handled above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaClass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaPlayerInfo obj = (ArenaPlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ArenaClass");
			else
				LuaDLL.luaL_error(L, "attempt to index ArenaClass on a nil value");
		}

		// Assigns through the ArenaClass member. Any effect that assignment has on arenaClass or
		// other state is decided inside ArenaPlayerInfo itself.
		obj.ArenaClass = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
