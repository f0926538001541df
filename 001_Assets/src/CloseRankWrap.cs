/*
 * Exposes CloseRank to Lua scripts. Register builds tables of method and field bindings and hands
 * them to LuaScriptMgr.RegisterLib under the name CloseRank, with object as the base type. Each
 * binding is a static callback that reads its arguments from the Lua stack, calls the matching
 * CloseRank member, pushes any result and returns how many values it pushed. Instance members take
 * the CloseRank from stack slot 1, while m_dic, dic and Get are static and need no instance.
 * Register must run on a Lua state before scripts there can use CloseRank.New or its fields.
 */
using System;
using LuaInterface;

public class CloseRankWrap
{
	/// <summary>
	/// Cached once and pushed by GetClassType, so each call hands Lua the same Type object.
	/// </summary>
	private static Type classType = typeof(CloseRank);

	public static void Register(IntPtr L)
	{
		// These are the Lua-side names; "New" maps to the wrapper's own _CreateCloseRank, not to a
		// CloseRank method.
		LuaMethod[] funcs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateCloseRank),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter; dic is registered with a null setter, so only
		// reading it is bound.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("level", get_level, set_level),
			new LuaField("needclosepoint", get_needclosepoint, set_needclosepoint),
			new LuaField("dancerewardplus", get_dancerewardplus, set_dancerewardplus),
			new LuaField("dancecritnumber", get_dancecritnumber, set_dancecritnumber),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "CloseRank", typeof(CloseRank), funcs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCloseRank(IntPtr L)
	{
		// The number of arguments Lua passed; only the empty call builds an object, so
		// CloseRank.New(x) with any argument takes the error path below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CloseRank obj = new CloseRank();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: CloseRank.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		// Slot 1 holds the value being indexed. A null result covers two cases: a Lua table that
		// lacks this member, or a nil receiver. The type check chooses which message luaL_error
		// raises.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseRank obj = (CloseRank)o;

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
	static int get_needclosepoint(IntPtr L)
	{
		// Same receiver check as get_level, with messages naming needclosepoint.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseRank obj = (CloseRank)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needclosepoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needclosepoint on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needclosepoint);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dancerewardplus(IntPtr L)
	{
		// Same receiver check as get_level, with messages naming dancerewardplus.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseRank obj = (CloseRank)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dancerewardplus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dancerewardplus on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dancerewardplus);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dancecritnumber(IntPtr L)
	{
		// Same receiver check as get_level, with messages naming dancecritnumber.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseRank obj = (CloseRank)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dancecritnumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dancecritnumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dancecritnumber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static on CloseRank, so no receiver is read and anything at slot 1 is ignored.
		LuaScriptMgr.PushObject(L, CloseRank.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is also read straight from the class, with no receiver.
		LuaScriptMgr.PushObject(L, CloseRank.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		// Setters use the same receiver check as the getters before assigning.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseRank obj = (CloseRank)o;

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

		// The new value sits at slot 3, after the object and the key. The cast truncates toward
		// zero, so 2.9 stores 2 and -2.9 stores -2.
		obj.level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needclosepoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseRank obj = (CloseRank)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needclosepoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needclosepoint on a nil value");
			}
		}

		obj.needclosepoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dancerewardplus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseRank obj = (CloseRank)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dancerewardplus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dancerewardplus on a nil value");
			}
		}

		obj.dancerewardplus = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dancecritnumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseRank obj = (CloseRank)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dancecritnumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dancecritnumber on a nil value");
			}
		}

		// dancecritnumber is the one string field, so this setter reads a string where the other
		// three read numbers and cast them to int.
		obj.dancecritnumber = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the whole static dictionary, which all CloseRank instances share, with the
		// object at slot 3.
		CloseRank.m_dic = (System.Collections.Generic.Dictionary<int, CloseRank>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CloseRank>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Exactly two arguments: the CloseRank self and a string; the dictionary that
		// dic_Serialize returns is pushed back as one value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CloseRank obj = (CloseRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "CloseRank");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static lookup with no self: the only argument is the key, a Lua number truncated to int,
		// so 5.0 and 5.7 both look up key 5.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		CloseRank obj = CloseRank.Get(arg0);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Self at slot 1 and a List<string> at slot 2; nothing is pushed, hence the 0 result
		// count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CloseRank obj = (CloseRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "CloseRank");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments, self, a BinaryWriter and a List<string>, passed to Write in that order;
		// no values are returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		CloseRank obj = (CloseRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "CloseRank");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
