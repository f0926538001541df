/*
 * Exposes DungeonsEndRes objects to Lua as a library named "DungeonsEndRes", with
 * PVEDungeosCommand as the base type. Register wires up a no-argument constructor, a class-type
 * query, Read/Write methods that hand a stream to the object's own methods, accessors for eight
 * instance members, and a read-only MIN_CMD. Every instance accessor takes the object from Lua
 * stack slot 1 and raises a Lua error naming the member when that slot holds no DungeonsEndRes. It
 * then moves one value: getters push it and return 1, while setters read the new value from slot 3
 * and return 0. Scalars are converted (a string for data, uint for the numeric members), while
 * star and starLoot are handled as objects.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
public class DungeonsEndResWrap
{
	public static void Register(IntPtr L)
	{
		// Lua-callable methods; "New" is bound to _CreateDungeonsEndRes, and Read/Write expect a
		// stream argument.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", new LuaCSFunction(DungeonsEndResWrap.Read)),
			new LuaMethod("Write", new LuaCSFunction(DungeonsEndResWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(DungeonsEndResWrap._CreateDungeonsEndRes)),
			new LuaMethod("GetClassType", new LuaCSFunction(DungeonsEndResWrap.GetClassType))
		};
		// MIN_CMD is given a null setter, so it can only be read from Lua; the other eight fields
		// have both a getter and a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("MIN_CMD", new LuaCSFunction(DungeonsEndResWrap.get_MIN_CMD), null),
			new LuaField("data", new LuaCSFunction(DungeonsEndResWrap.get_data), new LuaCSFunction(DungeonsEndResWrap.set_data)),
			new LuaField("star", new LuaCSFunction(DungeonsEndResWrap.get_star), new LuaCSFunction(DungeonsEndResWrap.set_star)),
			new LuaField("starLoot", new LuaCSFunction(DungeonsEndResWrap.get_starLoot), new LuaCSFunction(DungeonsEndResWrap.set_starLoot)),
			new LuaField("endType", new LuaCSFunction(DungeonsEndResWrap.get_endType), new LuaCSFunction(DungeonsEndResWrap.set_endType)),
			new LuaField("exp", new LuaCSFunction(DungeonsEndResWrap.get_exp), new LuaCSFunction(DungeonsEndResWrap.set_exp)),
			new LuaField("money", new LuaCSFunction(DungeonsEndResWrap.get_money), new LuaCSFunction(DungeonsEndResWrap.set_money)),
			new LuaField("intervalId", new LuaCSFunction(DungeonsEndResWrap.get_intervalId), new LuaCSFunction(DungeonsEndResWrap.set_intervalId)),
			new LuaField("daymapCount", new LuaCSFunction(DungeonsEndResWrap.get_daymapCount), new LuaCSFunction(DungeonsEndResWrap.set_daymapCount))
		};
		// PVEDungeosCommand is given as the base type for the Lua-side DungeonsEndRes
		// registration.
		LuaScriptMgr.RegisterLib(L, "DungeonsEndRes", typeof(DungeonsEndRes), regs, fields, typeof(PVEDungeosCommand));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDungeonsEndRes(IntPtr L)
	{
		// Only a call with zero arguments constructs an object. DungeonsEndRes.New() pushes a new
		// instance and returns 1, while DungeonsEndRes.New(1) reaches the error below.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			DungeonsEndRes obj = new DungeonsEndRes();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: DungeonsEndRes.New");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the Type cached in classType as the single result.
		LuaScriptMgr.Push(L, DungeonsEndResWrap.classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MIN_CMD(IntPtr L)
	{
		// The result is the constant 9 regardless of the stack contents. No object is read, so the
		// same value comes back however MIN_CMD is reached.
		LuaScriptMgr.Push(L, 9u);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_data(IntPtr L)
	{
		// Slot 1 is the value being indexed; null means no DungeonsEndRes was found there.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			// A Lua table is reported as lacking the member, and nil or any other value as
			// indexing nil, so the script author sees which mistake was made.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index data on a nil value");
			}
		}
		// data is pushed as a plain value with Push, giving one result.
		LuaScriptMgr.Push(L, dungeonsEndRes.data);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_star(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
			}
		}
		// star is pushed with PushObject, unlike the scalar members, which go through Push.
		LuaScriptMgr.PushObject(L, dungeonsEndRes.star);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starLoot(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLoot on a nil value");
			}
		}
		// starLoot holds DropItem elements, judging by its setter's List<DropItem> cast; it is
		// pushed with PushObject, and its elements are the objects DropItemWrap exposes.
		LuaScriptMgr.PushObject(L, dungeonsEndRes.starLoot);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_endType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endType on a nil value");
			}
		}
		// endType is pushed as one numeric result; exp, money, intervalId and daymapCount below
		// follow the same pattern.
		LuaScriptMgr.Push(L, dungeonsEndRes.endType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_exp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
			}
		}
		LuaScriptMgr.Push(L, dungeonsEndRes.exp);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_money(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name money");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index money on a nil value");
			}
		}
		LuaScriptMgr.Push(L, dungeonsEndRes.money);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_intervalId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intervalId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intervalId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, dungeonsEndRes.intervalId);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_daymapCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daymapCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daymapCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, dungeonsEndRes.daymapCount);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_data(IntPtr L)
	{
		// All eight setters repeat the getters' lookup and error path before they assign.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index data on a nil value");
			}
		}
		// For an assignment the new value sits at slot 3, after the object and the member name;
		// here it is read as a string.
		dungeonsEndRes.data = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_star(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
			}
		}
		// Slot 3 must convert to DungeonsStatus, and the object obtained is stored in star.
		dungeonsEndRes.star = (DungeonsStatus)LuaScriptMgr.GetNetObject(L, 3, typeof(DungeonsStatus));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starLoot(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starLoot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starLoot on a nil value");
			}
		}
		// The list taken from slot 3 replaces starLoot as a whole rather than altering the current
		// list's elements.
		dungeonsEndRes.starLoot = (List<DropItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<DropItem>));
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_endType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endType on a nil value");
			}
		}
		// Numeric setters cast the Lua number to uint, dropping any fraction: assigning 2.9 stores
		// 2.
		dungeonsEndRes.endType = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_exp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name exp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
			}
		}
		// Same conversion as endType: the slot 3 number becomes a uint.
		dungeonsEndRes.exp = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_money(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name money");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index money on a nil value");
			}
		}
		// Same uint conversion, applied to money.
		dungeonsEndRes.money = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_intervalId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name intervalId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index intervalId on a nil value");
			}
		}
		// Same uint conversion, applied to intervalId.
		dungeonsEndRes.intervalId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_daymapCount(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)obj;
		if (dungeonsEndRes == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daymapCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daymapCount on a nil value");
			}
		}
		// Same uint conversion, applied to daymapCount, the last of the numeric setters.
		dungeonsEndRes.daymapCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Read(IntPtr L)
	{
		// Exactly two arguments are required, normally supplied by obj:Read(stream), where the
		// colon syntax passes obj as the first.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches self from slot 1, using "DungeonsEndRes" as the expected type
		// name.
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)LuaScriptMgr.GetNetObjectSelf(L, 1, "DungeonsEndRes");
		// The stream in slot 2 is handed to DungeonsEndRes.Read, which does the actual work;
		// nothing is returned to Lua.
		CReadStream arg = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
		dungeonsEndRes.Read(arg);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Write takes the same two arguments as Read: self, and a stream in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		DungeonsEndRes dungeonsEndRes = (DungeonsEndRes)LuaScriptMgr.GetNetObjectSelf(L, 1, "DungeonsEndRes");
		CWriteStream arg = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
		// Mirrors Read, with the CWriteStream passed to DungeonsEndRes.Write; no results are
		// pushed.
		dungeonsEndRes.Write(arg);
		return 0;
	}
	/// <summary>
	/// Type object stored once and pushed by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(DungeonsEndRes);
}
