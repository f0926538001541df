/*
 * Exposes DropItem objects to Lua scripts as a library named "DropItem". Register installs a
 * no-argument constructor, a class-type query, stream Read/Write methods, and get/set accessors
 * for the numeric members id, count and type. Each accessor is a Lua C callback that takes the
 * target object from Lua stack slot 1 and raises a Lua error when that slot holds no DropItem.
 * Otherwise it moves one value between the Lua stack and the C# object. Read and Write hand a
 * stream argument to the DropItem's own Read or Write method.
 */
using System;
using LuaInterface;
using UnityEngine;
public class DropItemWrap
{
	public static void Register(IntPtr L)
	{
		// Methods callable from Lua; "New" is bound to _CreateDropItem, so scripts construct
		// through DropItem.New().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", new LuaCSFunction(DropItemWrap.Read)),
			new LuaMethod("Write", new LuaCSFunction(DropItemWrap.Write)),
			new LuaMethod("New", new LuaCSFunction(DropItemWrap._CreateDropItem)),
			new LuaMethod("GetClassType", new LuaCSFunction(DropItemWrap.GetClassType))
		};
		// Each field pairs a getter with a setter callback, so all three members can be both read
		// and assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", new LuaCSFunction(DropItemWrap.get_id), new LuaCSFunction(DropItemWrap.set_id)),
			new LuaField("count", new LuaCSFunction(DropItemWrap.get_count), new LuaCSFunction(DropItemWrap.set_count)),
			new LuaField("type", new LuaCSFunction(DropItemWrap.get_type), new LuaCSFunction(DropItemWrap.set_type))
		};
		// BaseMsg is given as the base type of the Lua-side DropItem registration.
		LuaScriptMgr.RegisterLib(L, "DropItem", typeof(DropItem), regs, fields, typeof(BaseMsg));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDropItem(IntPtr L)
	{
		// Construction accepts no arguments. With 0 values on the stack, a new DropItem is pushed
		// and 1 is returned as the result count, while a call such as DropItem.New(5) reaches the
		// error below.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			DropItem obj = new DropItem();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: DropItem.New");
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, DropItemWrap.classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		// Slot 1 holds the value being indexed; a null result means it is not a DropItem.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DropItem dropItem = (DropItem)obj;
		if (dropItem == null)
		{
			// The message separates a plain Lua table (reported as an unknown member) from nil or
			// any other value (reported as indexing nil).
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// Returning 1 tells Lua that exactly one value, the id, was pushed.
		LuaScriptMgr.Push(L, dropItem.id);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_count(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DropItem dropItem = (DropItem)obj;
		if (dropItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index count on a nil value");
			}
		}
		LuaScriptMgr.Push(L, dropItem.count);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DropItem dropItem = (DropItem)obj;
		if (dropItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}
		LuaScriptMgr.Push(L, dropItem.type);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		// Setters share the getters' lookup and error path before they assign.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DropItem dropItem = (DropItem)obj;
		if (dropItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// In an assignment the new value sits at slot 3, after the object and the member name. The
		// Lua number is cast to uint, so 3.7 is stored as 3.
		dropItem.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		// Setters push nothing, so they report 0 results.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_count(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DropItem dropItem = (DropItem)obj;
		if (dropItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index count on a nil value");
			}
		}
		dropItem.count = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		DropItem dropItem = (DropItem)obj;
		if (dropItem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}
		dropItem.type = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Read(IntPtr L)
	{
		// Exactly two arguments are required: the DropItem itself, supplied by obj:Read(stream)
		// call syntax, and the stream.
		LuaScriptMgr.CheckArgsCount(L, 2);
		DropItem dropItem = (DropItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "DropItem");
		// Slot 2 must convert to CReadStream; the work is done by DropItem.Read.
		CReadStream arg = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
		dropItem.Read(arg);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DropItem dropItem = (DropItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "DropItem");
		// Mirrors Read, with a CWriteStream passed to DropItem.Write.
		CWriteStream arg = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
		dropItem.Write(arg);
		return 0;
	}
	/// <summary>
	/// Cached Type that GetClassType pushes to Lua.
	/// </summary>
	private static Type classType = typeof(DropItem);
}
