/*
 * Makes FuBenInfo usable from Lua under the name "FuBenInfo". Scripts can build one from a
 * QuestMapConfig and an index, and can read or assign all seven of its fields. New forwards to the
 * FuBenInfo constructor, which derives the dungeon and chapter IDs from the config once. After
 * that, every field is set independently, so the accessors never keep those IDs in step with
 * m_Config. No other methods are exposed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FuBenInfo to Lua as "FuBenInfo".
/// </summary>
public class FuBenInfoWrap
{
	/// <summary>
	/// Returned by GetClassType.
	/// </summary>
	static Type classType = typeof(FuBenInfo);

	public static void Register(IntPtr L)
	{
		// Only construction and the type query are exposed as methods; everything else is done
		// through fields.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateFuBenInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field has a setter, so each one, including m_FuBenID, m_ChapterID and m_Index, can
		// be overwritten from Lua after construction.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_FuBenID", get_m_FuBenID, set_m_FuBenID),
			new LuaField("m_ChapterID", get_m_ChapterID, set_m_ChapterID),
			new LuaField("m_Index", get_m_Index, set_m_Index),
			new LuaField("m_Config", get_m_Config, set_m_Config),
			new LuaField("m_IsOpen", get_m_IsOpen, set_m_IsOpen),
			new LuaField("m_IsPass", get_m_IsPass, set_m_IsPass),
			new LuaField("m_Star", get_m_Star, set_m_Star),
		};

		// Registered with object as the base type.
		LuaScriptMgr.RegisterLib(L, "FuBenInfo", typeof(FuBenInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFuBenInfo(IntPtr L)
	{
		// New takes exactly two arguments: a QuestMapConfig in slot 1 and a number in slot 2.
		// There is no self slot because this is a constructor.
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestMapConfig arg0 = (QuestMapConfig)LuaScriptMgr.GetNetObject(L, 1, typeof(QuestMapConfig));
		// The index is truncated to an int, so 2.9 becomes 2.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The constructor copies config.Id into m_FuBenID and config.SubType into m_ChapterID. It
		// leaves m_IsOpen and m_IsPass false and m_Star 0 until a script or other code sets them.
		FuBenInfo obj = new FuBenInfo(arg0, arg1);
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
	static int get_m_FuBenID(IntPtr L)
	{
		// Slot 1 must hold a FuBenInfo. Otherwise a Lua error is raised, worded by whether the
		// slot holds a table or something else.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_FuBenID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_FuBenID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_FuBenID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ChapterID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ChapterID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ChapterID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_ChapterID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Index on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_Index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Config(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Config on a nil value");
			}
		}

		// m_Config is pushed as an object reference, so scripts reach the config row itself and
		// not a copy of its fields.
		LuaScriptMgr.PushObject(L, obj.m_Config);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_IsOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_IsOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_IsOpen on a nil value");
			}
		}

		// bool fields are pushed as Lua booleans.
		LuaScriptMgr.Push(L, obj.m_IsOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_IsPass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_IsPass");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_IsPass on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_IsPass);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Star on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.m_Star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_FuBenID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_FuBenID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_FuBenID on a nil value");
			}
		}

		// Changing the ID here leaves m_Config untouched, so the two can disagree after this
		// assignment.
		obj.m_FuBenID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ChapterID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_ChapterID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_ChapterID on a nil value");
			}
		}

		obj.m_ChapterID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Index on a nil value");
			}
		}

		// Truncated like the constructor's index argument, so 4.5 stores 4.
		obj.m_Index = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Config(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Config on a nil value");
			}
		}

		// Swapping the config does not recompute m_FuBenID or m_ChapterID; those keep the values
		// taken from the original config.
		obj.m_Config = (QuestMapConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(QuestMapConfig));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_IsOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_IsOpen");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_IsOpen on a nil value");
			}
		}

		// Read with GetBoolean, so scripts assign true or false here, unlike the numeric fields.
		obj.m_IsOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_IsPass(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_IsPass");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_IsPass on a nil value");
			}
		}

		obj.m_IsPass = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FuBenInfo obj = (FuBenInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index m_Star on a nil value");
			}
		}

		// Stored as an int after the fraction is dropped, so 2.9 stores 2.
		obj.m_Star = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
