/*
 * Binds the Chapter class into Lua under the name "Chapter". Register hands
 * LuaScriptMgr.RegisterLib one table of callable functions and one of field accessors. Each
 * accessor is a callback that reads its arguments off the Lua stack, works on the Chapter and
 * returns how many values it pushed. Getters take the object from stack slot 1 and push one value;
 * setters take the object from slot 1 and the new value from slot 3, and push nothing. Register
 * must run on a Lua state before Lua code there can call Chapter.New or read a chapter's fields.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Chapter to Lua as "Chapter".
/// </summary>
public class ChapterWrap
{
	static Type classType = typeof(Chapter);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateChapter),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("LimitLevel", get_LimitLevel, set_LimitLevel),
			new LuaField("FuBenIds", get_FuBenIds, set_FuBenIds),
		};

		LuaScriptMgr.RegisterLib(L, "Chapter", typeof(Chapter), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChapter(IntPtr L)
	{
		// Exactly one argument, the chapter id, is accepted. The constructor then scans
		// QuestMapConfig for rows whose SubType equals that id, so an id with no rows yields an
		// empty FuBenIds, with Type and LimitLevel left at 0.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Chapter obj = new Chapter(arg0);
		LuaScriptMgr.PushObject(L, obj);
		// One result, the new Chapter, is left on the stack for the caller.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Chapter obj = (Chapter)o;

		// The two messages tell a Lua table that lacks this member apart from a nil receiver.
		// luaL_error raises a Lua error and does not return, so the dereference below is reached
		// only with a real Chapter.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Chapter obj = (Chapter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LimitLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Chapter obj = (Chapter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LimitLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LimitLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.LimitLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FuBenIds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Chapter obj = (Chapter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FuBenIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FuBenIds on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.FuBenIds);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Chapter obj = (Chapter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Assigning Id does not rebuild FuBenIds, Type or LimitLevel; only the constructor fills
		// those from QuestMapConfig.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Chapter obj = (Chapter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LimitLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Chapter obj = (Chapter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LimitLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LimitLevel on a nil value");
			}
		}

		// This overrides the minimum the constructor computed from the chapter's rows, and nothing
		// recomputes it.
		obj.LimitLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FuBenIds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Chapter obj = (Chapter)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FuBenIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FuBenIds on a nil value");
			}
		}

		// The value in slot 3 is fetched as a List<int> and replaces the chapter's list outright;
		// ids assigned this way are not checked against QuestMapConfig.
		obj.FuBenIds = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}
}
