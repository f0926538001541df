/*
 * Binds MessageArg to Lua as "MessageArg", giving scripts a no-argument constructor, a type lookup
 * and read-write access to its one field, m_Contents. The accessors take the instance from stack
 * slot 1 and raise a Lua error when none is found; the setter reads the new text from slot 3.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MessageArg to Lua as "MessageArg".
/// </summary>
public class MessageArgWrap
{
	static Type classType = typeof(MessageArg);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMessageArg),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_Contents", get_m_Contents, set_m_Contents),
		};

		LuaScriptMgr.RegisterLib(L, "MessageArg", typeof(MessageArg), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMessageArg(IntPtr L)
	{
		// New takes no arguments, so m_Contents starts as null until a script assigns it.
		LuaScriptMgr.CheckArgsCount(L, 0);
		MessageArg obj = new MessageArg();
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
	static int get_m_Contents(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageArg obj = (MessageArg)o;

		// Null means slot 1 held no MessageArg: a table gets the unknown-member message and other
		// values get the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Contents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Contents on a nil value");
			}
		}

		// luaL_error does not return, so the field is read only after a successful lookup.
		LuaScriptMgr.Push(L, obj.m_Contents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Contents(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MessageArg obj = (MessageArg)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Contents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Contents on a nil value");
			}
		}

		// The text comes from slot 3; slot 2 is not read here.
		obj.m_Contents = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
