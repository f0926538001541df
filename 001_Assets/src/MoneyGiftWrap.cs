/*
 * Binds the MoneyGift class into a Lua state under the name "MoneyGift", giving scripts a
 * constructor, field access, the static dictionaries and four instance or static methods. Register
 * builds the method table and field table and passes both to LuaScriptMgr.RegisterLib, which must
 * happen before scripts reference MoneyGift. Instance getters and setters take the object from
 * stack slot 1, report a Lua error when it is not a bound MoneyGift, and move one value between
 * the Lua stack and the object. The item field is carried as a string array, the four other
 * instance fields as ints.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MoneyGift to Lua as "MoneyGift".
/// </summary>
public class MoneyGiftWrap
{
	/// <summary>
	/// Type object returned to scripts by GetClassType.
	/// </summary>
	static Type classType = typeof(MoneyGift);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMoneyGift),
			new LuaMethod("GetClassType", GetClassType),
		};

		// "dic" gets a null setter and is read-only from Lua; every other field, including the
		// static "m_dic", has both accessors.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("item", get_item, set_item),
			new LuaField("rechargeid", get_rechargeid, set_rechargeid),
			new LuaField("starttime", get_starttime, set_starttime),
			new LuaField("endtime", get_endtime, set_endtime),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers with System.Object as the base type.
		LuaScriptMgr.RegisterLib(L, "MoneyGift", typeof(MoneyGift), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMoneyGift(IntPtr L)
	{
		// Zero arguments are required; New with any argument is rejected.
		LuaScriptMgr.CheckArgsCount(L, 0);
		MoneyGift obj = new MoneyGift();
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
		MoneyGift obj = (MoneyGift)o;

		// Null here means slot 1 held no MoneyGift: a Lua table yields the "unknown member"
		// message, nil or another value yields the nil-index message.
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

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_item(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name item");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index item on a nil value");
			}
		}

		// item is an array, so it goes through PushArray rather than the scalar Push used for the
		// int fields.
		LuaScriptMgr.PushArray(L, obj.item);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rechargeid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.rechargeid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starttime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starttime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starttime on a nil value");
			}
		}

		// starttime is pushed as a plain Lua number, the same int that set_starttime stores.
		LuaScriptMgr.Push(L, obj.starttime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endtime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endtime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endtime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.endtime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static member: the dictionary is pushed without reading slot 1, so it works regardless
		// of what the receiver is.
		LuaScriptMgr.PushObject(L, MoneyGift.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// No setter is registered for dic, so scripts can only read this value.
		LuaScriptMgr.PushObject(L, MoneyGift.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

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

		// The new value sits in slot 3, after the object and the member name; the int cast
		// truncates, so 7.8 becomes 7.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_item(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name item");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index item on a nil value");
			}
		}

		// The value in slot 3 is converted by GetArrayString into a new string array that replaces
		// the field.
		obj.item = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rechargeid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeid on a nil value");
			}
		}

		obj.rechargeid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starttime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starttime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starttime on a nil value");
			}
		}

		// Same truncation as for id, so a fractional time such as 100.5 is stored as 100.
		obj.starttime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_endtime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MoneyGift obj = (MoneyGift)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endtime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endtime on a nil value");
			}
		}

		obj.endtime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Assigns the class-wide dictionary from the .NET object in slot 3; all MoneyGift lookups
		// that read m_dic see the replacement.
		MoneyGift.m_dic = (System.Collections.Generic.Dictionary<int, MoneyGift>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MoneyGift>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Needs the receiver plus one string, so scripts call gift:dic_Serialize(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		MoneyGift obj = (MoneyGift)LuaScriptMgr.GetNetObjectSelf(L, 1, "MoneyGift");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Static call with one numeric key and no receiver, as MoneyGift.Get(id); fractional keys
		// are truncated before the lookup.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		MoneyGift o = MoneyGift.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Receiver and one List<string>; the call returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MoneyGift obj = (MoneyGift)LuaScriptMgr.GetNetObjectSelf(L, 1, "MoneyGift");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Receiver, BinaryWriter, then List<string>; the argument count must be exactly three.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MoneyGift obj = (MoneyGift)LuaScriptMgr.GetNetObjectSelf(L, 1, "MoneyGift");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
