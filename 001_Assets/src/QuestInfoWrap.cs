/*
 * Registers a Lua library "QuestInfo" that gives Lua a constructor, Read and Write calls, and four
 * fields with getters and setters. Every field accessor finds its target object at stack index 1
 * and stops with a Lua error when that object is null, wording the message by whether the Lua
 * value was a table. Setters take the new value from index 3 and convert it to the field's type
 * before storing it. Read and Write each expect exactly two arguments, the QuestInfo and a stream,
 * and hand the stream to the object's own method.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes QuestInfo to Lua as "QuestInfo".
/// </summary>
public class QuestInfoWrap
{
	static Type classType = typeof(QuestInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateQuestInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("status", get_status, set_status),
			new LuaField("endTime", get_endTime, set_endTime),
			new LuaField("conditions", get_conditions, set_conditions),
		};

		// Passing typeof(BaseMsg) makes BaseMsg the base type of the "QuestInfo" library.
		LuaScriptMgr.RegisterLib(L, "QuestInfo", typeof(QuestInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuestInfo(IntPtr L)
	{
		// New takes no arguments and pushes one fresh QuestInfo.
		LuaScriptMgr.CheckArgsCount(L, 0);
		QuestInfo obj = new QuestInfo();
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
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null o passes this cast, which leaves the null check below to report a missing object.
		QuestInfo obj = (QuestInfo)o;

		if (obj == null)
		{
			// A table with no QuestInfo behind it gets "unknown member name". Any other value, nil
			// included, gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_status(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfo obj = (QuestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name status");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index status on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.status);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfo obj = (QuestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.endTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditions(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfo obj = (QuestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditions");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditions on a nil value");
			}
		}

		// Pushed with PushObject because conditions is a List<ConditionInfo> rather than a number.
		LuaScriptMgr.PushObject(L, obj.conditions);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfo obj = (QuestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The new value comes from index 3. The cast to uint drops any fraction, so 12.8 stores
		// 12.
		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_status(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfo obj = (QuestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name status");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index status on a nil value");
			}
		}

		obj.status = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_endTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfo obj = (QuestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endTime on a nil value");
			}
		}

		obj.endTime = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditions(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuestInfo obj = (QuestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conditions");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conditions on a nil value");
			}
		}

		// GetNetObject is asked for a List<ConditionInfo>, and its result is cast to that type
		// before it replaces the list.
		obj.conditions = (System.Collections.Generic.List<ConditionInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ConditionInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf takes the QuestInfo from index 1 with the type name "QuestInfo", and
		// the stream sits at index 2.
		QuestInfo obj = (QuestInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestInfo");
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		// Fills obj from the stream through QuestInfo.Read and pushes nothing back, so the
		// function returns 0.
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuestInfo obj = (QuestInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuestInfo");
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		// Sends obj into the CWriteStream through QuestInfo.Write. Like Read, it returns no Lua
		// values.
		obj.Write(arg0);
		return 0;
	}
}
