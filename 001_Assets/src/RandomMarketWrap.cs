/*
 * Gives Lua scripts access to RandomMarket records through a library registered with LuaScriptMgr.
 * Register lists the method and field callbacks; each callback reads its arguments from the Lua
 * stack and returns how many values it pushed. Field getters and setters find the RandomMarket in
 * slot 1 and raise a Lua error when they cannot, and setters take the new value from slot 3. id,
 * type, limitnum, hot, weight and index are ints, commodity and money are strings, and discount is
 * an int array. The static m_dic and dic dictionaries need no receiver, and only m_dic can be
 * reassigned from Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes RandomMarket to Lua as "RandomMarket".
/// </summary>
public class RandomMarketWrap
{
	/// <summary>
	/// Pushed by GetClassType; the same Type object is returned every time.
	/// </summary>
	static Type classType = typeof(RandomMarket);

	/// <summary>
	/// Installs the RandomMarket table on the given Lua state; scripts cannot call any callback
	/// here until this runs.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The Lua name "New" maps to _CreateRandomMarket; the other method names match C#.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateRandomMarket),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Nine instance fields plus the two static dictionaries; dic is the only entry with a null
		// setter, making it read-only to scripts.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("type", get_type, set_type),
			new LuaField("commodity", get_commodity, set_commodity),
			new LuaField("money", get_money, set_money),
			new LuaField("limitnum", get_limitnum, set_limitnum),
			new LuaField("discount", get_discount, set_discount),
			new LuaField("hot", get_hot, set_hot),
			new LuaField("weight", get_weight, set_weight),
			new LuaField("index", get_index, set_index),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// typeof(object) is passed as the base type of the registered RandomMarket library.
		LuaScriptMgr.RegisterLib(L, "RandomMarket", typeof(RandomMarket), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRandomMarket(IntPtr L)
	{
		// New() accepts no arguments.
		LuaScriptMgr.CheckArgsCount(L, 0);
		RandomMarket obj = new RandomMarket();
		// The new RandomMarket is the single result, matching the return of 1.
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
		// Slot 1 holds the receiver; GetLuaObject returns its C# object, or obj ends up null when
		// there is none.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		// luaL_error raises a Lua error, so each branch only chooses the message the script sees.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 has no RandomMarket behind it, hence "unknown member name"; nil or
			// any other type gets the nil-index message.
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
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_commodity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name commodity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index commodity on a nil value");
			}
		}

		// commodity is a string (set_commodity reads it with GetString) and goes out through the
		// ordinary Push.
		LuaScriptMgr.Push(L, obj.commodity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_money(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name money");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index money on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.money);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limitnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limitnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limitnum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.limitnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_discount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name discount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index discount on a nil value");
			}
		}

		// discount is the one array field, so it alone is pushed with PushArray.
		LuaScriptMgr.PushArray(L, obj.discount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hot on a nil value");
			}
		}

		// hot is an int and is pushed as a plain number.
		LuaScriptMgr.Push(L, obj.hot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weight on a nil value");
			}
		}

		// weight is an int and is pushed the same way.
		LuaScriptMgr.Push(L, obj.weight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				// The message keeps the field name as is, so it reads "attempt to index index".
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static: no receiver is read, and every script sees the same m_dic.
		LuaScriptMgr.PushObject(L, RandomMarket.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is static and registered without a setter, so Lua can read it but not assign it.
		LuaScriptMgr.PushObject(L, RandomMarket.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Setters repeat the getters' receiver lookup from slot 1, with the same error messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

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

		// Slot 3 holds the new value; the (int) cast truncates toward zero, so 9.99 stores 9 and
		// -9.99 stores -9.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// type gets the same int truncation as id.
		obj.type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_commodity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name commodity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index commodity on a nil value");
			}
		}

		// commodity is read with GetString, so no numeric conversion applies.
		obj.commodity = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_money(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name money");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index money on a nil value");
			}
		}

		// money is a string field, read with GetString like commodity.
		obj.money = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limitnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limitnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limitnum on a nil value");
			}
		}

		// limitnum is truncated to int like id.
		obj.limitnum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_discount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name discount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index discount on a nil value");
			}
		}

		// GetArrayNumber<int> converts the Lua value in slot 3 into the int array that replaces
		// discount.
		obj.discount = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hot");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hot on a nil value");
			}
		}

		// hot takes the same int truncation.
		obj.hot = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name weight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index weight on a nil value");
			}
		}

		// weight takes the same int truncation, so 2.5 stores 2.
		obj.weight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomMarket obj = (RandomMarket)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		// index takes the same int truncation.
		obj.index = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Swaps the static dictionary shared by all RandomMarket objects; slot 3 is requested as
		// Dictionary<int, RandomMarket>.
		RandomMarket.m_dic = (System.Collections.Generic.Dictionary<int, RandomMarket>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RandomMarket>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two arguments: the receiver and one string, as in obj:dic_Serialize(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1, passing the class name for use in its error text.
		RandomMarket obj = (RandomMarket)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomMarket");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The string from slot 2 goes straight to dic_Serialize, and its Dictionary<object,
		// object> result is pushed as one value.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static call: slot 1 is the key, truncated to int, so Get(30.8) looks up 30.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Whatever RandomMarket.Get returns for the key is pushed as the single result.
		RandomMarket o = RandomMarket.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The receiver comes from slot 1 and the List<string> argument from slot 2.
		RandomMarket obj = (RandomMarket)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomMarket");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		// Zero values pushed, so the Lua call returns nothing.
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments: receiver, BinaryWriter and List<string>, in slots 1, 2 and 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RandomMarket obj = (RandomMarket)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomMarket");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// Both arguments go to Write in stack order: the writer first, then the list.
		obj.Write(arg0, arg1);
		// Nothing is pushed, so the Lua call returns no value.
		return 0;
	}
}
