/*
 * Makes QuickPlay records usable from Lua by registering a library of static callbacks with
 * LuaScriptMgr. Instance fields are read and written through get_/set_ pairs: each finds the
 * QuickPlay object in stack slot 1, raises a Lua error when it cannot, and setters take the new
 * value from slot 3. id, buycount, baseupperlimit and needlevel travel as ints, need and
 * skiplevelneed as strings. The static dictionaries m_dic and dic are reached without a receiver,
 * and only m_dic may be reassigned from Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes QuickPlay to Lua as "QuickPlay".
/// </summary>
public class QuickPlayWrap
{
	/// <summary>
	/// Pushed by GetClassType; set once when the class is first used.
	/// </summary>
	static Type classType = typeof(QuickPlay);

	/// <summary>
	/// Installs the QuickPlay table on the given Lua state; nothing in this class can be called
	/// from Lua until this has run.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is the Lua name for the constructor callback _CreateQuickPlay; the other entries
		// keep their C# names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateQuickPlay),
			new LuaMethod("GetClassType", GetClassType),
		};

		// dic is paired with a null setter and is read-only from Lua; every other field has both
		// accessors.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("buycount", get_buycount, set_buycount),
			new LuaField("baseupperlimit", get_baseupperlimit, set_baseupperlimit),
			new LuaField("needlevel", get_needlevel, set_needlevel),
			new LuaField("need", get_need, set_need),
			new LuaField("skiplevelneed", get_skiplevelneed, set_skiplevelneed),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers under the Lua name "QuickPlay", with typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "QuickPlay", typeof(QuickPlay), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuickPlay(IntPtr L)
	{
		// Zero arguments allowed, so QuickPlay.New() takes none.
		LuaScriptMgr.CheckArgsCount(L, 0);
		QuickPlay obj = new QuickPlay();
		// The fresh QuickPlay is the one value pushed, matching the return of 1.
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
		// GetLuaObject returns the C# object behind slot 1; if it finds none, obj is null and the
		// branch below raises a Lua error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		// luaL_error raises a Lua error, so the two messages only tell the script what kind of
		// value slot 1 held.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table here is a Lua table that has no QuickPlay behind it, hence "unknown member
			// name"; nil and other types get the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// id is pushed as a single value and counted by the return of 1.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buycount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buycount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buycount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buycount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseupperlimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baseupperlimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baseupperlimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.baseupperlimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needlevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needlevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needlevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needlevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_need(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name need");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index need on a nil value");
			}
		}

		// need is a string, as set_need reads it with GetString.
		LuaScriptMgr.Push(L, obj.need);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skiplevelneed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skiplevelneed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skiplevelneed on a nil value");
			}
		}

		// skiplevelneed is a string as well, pushed like need.
		LuaScriptMgr.Push(L, obj.skiplevelneed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static field: no receiver is read, so every script path to m_dic sees the same
		// dictionary.
		LuaScriptMgr.PushObject(L, QuickPlay.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Static and without a Lua setter, so scripts can only read dic.
		LuaScriptMgr.PushObject(L, QuickPlay.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// The receiver lookup in slot 1 and its error messages match the getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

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

		// Slot 3 carries the new value; the (int) cast truncates toward zero, so 3.6 stores 3 and
		// -3.6 stores -3.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buycount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buycount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buycount on a nil value");
			}
		}

		// buycount is converted the same way as id.
		obj.buycount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseupperlimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baseupperlimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baseupperlimit on a nil value");
			}
		}

		// baseupperlimit takes the same int truncation.
		obj.baseupperlimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needlevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needlevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needlevel on a nil value");
			}
		}

		// needlevel takes the same int truncation.
		obj.needlevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_need(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name need");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index need on a nil value");
			}
		}

		// need is taken as a string with GetString; no truncation applies.
		obj.need = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skiplevelneed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickPlay obj = (QuickPlay)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skiplevelneed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skiplevelneed on a nil value");
			}
		}

		// skiplevelneed is read with GetString, like need.
		obj.skiplevelneed = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Reassigns the static dictionary shared by every QuickPlay; slot 3 must resolve to a
		// Dictionary<int, QuickPlay>.
		QuickPlay.m_dic = (System.Collections.Generic.Dictionary<int, QuickPlay>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, QuickPlay>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Receiver plus one string: the Lua form is obj:dic_Serialize(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuickPlay obj = (QuickPlay)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickPlay");
		// The string comes from slot 2, directly after the receiver.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		// The Dictionary<object, object> returned is pushed as one result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Exactly one argument, the key; Get has no receiver because it is static.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// The key from slot 1 is truncated to int before the lookup, so Get(12.7) looks up 12; the
		// result is pushed as is.
		QuickPlay o = QuickPlay.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Receiver and a List<string>, in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuickPlay obj = (QuickPlay)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickPlay");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		// No value is pushed back to Lua.
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Receiver, BinaryWriter and List<string> must arrive in slots 1, 2 and 3 respectively.
		LuaScriptMgr.CheckArgsCount(L, 3);
		QuickPlay obj = (QuickPlay)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickPlay");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		// Slot 3 is requested as List<string>, the second argument of Write.
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		// Zero results: Write returns nothing to Lua.
		return 0;
	}
}
