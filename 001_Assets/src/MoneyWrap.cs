/*
 * Exposes the Money type to Lua scripts through the LuaInterface bridge. Register builds one table
 * of method callbacks and one table of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "Money". Each callback reads its arguments from the
 * Lua stack at L, calls into a Money instance or its static members, pushes any result, and
 * returns how many values it pushed. Instance field accessors take the receiver from stack slot 1,
 * and setters take the new value from slot 3. The static m_dic and dic accessors never read the
 * receiver.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class MoneyWrap
{
	/// <summary>
	/// The wrapper keeps no instance state: every member below is static, so this constructor is
	/// never needed for Lua access.
	/// </summary>
	public MoneyWrap()
	{
	}

	/// <summary>
	/// Cached Type for Money, handed back to Lua unchanged by GetClassType.
	/// </summary>
	static System.Type classType = typeof(Money);

	public static void Register(System.IntPtr L)
	{
		// The strings are the names Lua code calls. "New" maps to _CreateMoney rather than to a
		// method of the same name.
		LuaMethod[] regs =
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMoney),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible field name with a getter and a setter callback. "dic"
		// passes null as its setter, so it is registered without a way to assign it from Lua.
		LuaField[] fields =
		{
			new LuaField("key", get_key, set_key),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("namekey", get_namekey, set_namekey),
			new LuaField("limittype", get_limittype, set_limittype),
			new LuaField("canbuy", get_canbuy, set_canbuy),
			new LuaField("canbuytitle", get_canbuytitle, set_canbuytitle),
			new LuaField("buycompleted", get_buycompleted, set_buycompleted),
			new LuaField("cannotbuytips", get_cannotbuytips, set_cannotbuytips),
			new LuaField("dropeffect_folder", get_dropeffect_folder, set_dropeffect_folder),
			new LuaField("dropeffect_assets", get_dropeffect_assets, set_dropeffect_assets),
			new LuaField("describe", get_describe, set_describe),
			new LuaField("CanRecover", get_CanRecover, set_CanRecover),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers the library with System.Object as the base type. This call has to run on a
		// state before scripts use the "Money" name on it.
		LuaScriptMgr.RegisterLib(L, "Money", typeof(Money), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMoney(IntPtr L)
	{
		// lua_gettop returns the number of arguments Lua passed. For example, Money.New() gives 0
		// and pushes a fresh Money, while Money.New(5) gives 1 and takes the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Money obj = new Money();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message. The return 0 only satisfies the
			// C# signature.
			LuaDLL.luaL_error(L, "invalid arguments to method: Money.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object, so Lua gets a .NET handle rather than a table.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_key(IntPtr L)
	{
		// Slot 1 holds the receiver. The direct cast means a non-Money object there would throw
		// InvalidCastException instead of reaching the null check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table at slot 1 that resolves to no Money is reported as an unknown member. Any
			// other value, such as nil, is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name key");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index key on a nil value");
			}
		}

		// Pushes the Int32 key as a Lua number and reports one return value.
		LuaScriptMgr.Push(L, obj.key);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// Follows the same receiver check as get_key. icon is pushed as a Lua string.
		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_namekey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name namekey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index namekey on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.namekey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limittype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limittype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limittype on a nil value");
			}
		}

		// limittype is stored as Int32, so Lua always reads it back as a whole number.
		LuaScriptMgr.Push(L, obj.limittype);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canbuy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canbuy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canbuy on a nil value");
			}
		}

		// canbuy is exposed as an Int32, not a Lua boolean, so a Lua test like "if obj.canbuy
		// then" is true even for 0.
		LuaScriptMgr.Push(L, obj.canbuy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canbuytitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canbuytitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canbuytitle on a nil value");
			}
		}

		// canbuytitle is an array, so it goes through PushArray instead of Push. Its setter reads
		// it back with GetArrayString.
		LuaScriptMgr.PushArray(L, obj.canbuytitle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buycompleted(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buycompleted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buycompleted on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buycompleted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cannotbuytips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cannotbuytips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cannotbuytips on a nil value");
			}
		}

		// cannotbuytips is pushed as a plain string like the other text fields.
		LuaScriptMgr.Push(L, obj.cannotbuytips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropeffect_folder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_folder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_folder on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dropeffect_folder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropeffect_assets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_assets");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_assets on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dropeffect_assets);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_describe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name describe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index describe on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.describe);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanRecover(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanRecover");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanRecover on a nil value");
			}
		}

		// CanRecover is an Int32 like key, limittype and canbuy, so Lua receives a number, not a
		// boolean.
		LuaScriptMgr.Push(L, obj.CanRecover);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static on Money. The receiver in slot 1 is ignored, so the same dictionary
		// comes back whichever instance is indexed.
		LuaScriptMgr.PushObject(L, Money.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is also static and pushed as a .NET object reference, so Lua sees the live object
		// rather than a converted table.
		LuaScriptMgr.PushObject(L, Money.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name key");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index key on a nil value");
			}
		}

		// As in a Lua __newindex call (object, key, value), slot 2 holds the field name and slot 3
		// holds the value. GetNumber yields a double, and the Int32 cast truncates toward zero, so
		// 3.7 becomes 3 and -2.5 becomes -2.
		obj.key = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// The new icon is read from slot 3 as a string.
		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_namekey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name namekey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index namekey on a nil value");
			}
		}

		obj.namekey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limittype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limittype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limittype on a nil value");
			}
		}

		// Same truncating conversion as set_key: assigning 1.9 stores 1.
		obj.limittype = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canbuy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canbuy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canbuy on a nil value");
			}
		}

		// Because canbuy is numeric, Lua code must assign a number here. A Lua boolean goes
		// through GetNumber like any other value.
		obj.canbuy = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canbuytitle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canbuytitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canbuytitle on a nil value");
			}
		}

		// GetArrayString reads the Lua value at slot 3 as a string array, the counterpart of the
		// PushArray used in get_canbuytitle.
		obj.canbuytitle = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buycompleted(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buycompleted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buycompleted on a nil value");
			}
		}

		// Text setters like this one all read slot 3 with GetString and return 0, because an
		// assignment yields no Lua values.
		obj.buycompleted = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cannotbuytips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cannotbuytips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cannotbuytips on a nil value");
			}
		}

		obj.cannotbuytips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropeffect_folder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_folder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_folder on a nil value");
			}
		}

		obj.dropeffect_folder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropeffect_assets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_assets");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_assets on a nil value");
			}
		}

		// Uses the same string-from-slot-3 pattern as set_dropeffect_folder.
		obj.dropeffect_assets = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_describe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name describe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index describe on a nil value");
			}
		}

		obj.describe = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CanRecover(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Money obj = (Money)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanRecover");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanRecover on a nil value");
			}
		}

		// Stored as Int32 with the same truncation as the other numeric setters.
		obj.CanRecover = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary shared by every Money instance, not a per-object field.
		// GetNetObject reads slot 3 as a Dictionary<int, Money> before the cast.
		Money.m_dic = (Dictionary<int, Money>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, Money>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Exactly two arguments are required: the receiver plus one string, which matches the
		// colon call obj:dic_Serialize(s). GetNetObjectSelf reads slot 1 under the type name
		// "Money".
		LuaScriptMgr.CheckArgsCount(L, 2);
		Money obj = (Money)LuaScriptMgr.GetNetObjectSelf(L, 1, "Money");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The returned Dictionary<object, object> is pushed as a .NET object, not copied into a
		// Lua table.
		Dictionary<object,object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static, so it takes a single argument with no receiver. The number is truncated
		// to Int32 before lookup, so Money.Get(7.9) asks for 7.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		Money o = Money.Get(arg0);
		// Whatever Money.Get returns is pushed unchanged as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Money obj = (Money)LuaScriptMgr.GetNetObjectSelf(L, 1, "Money");
		// The list arrives as a .NET List<string> object. Lua must pass an existing .NET list,
		// because slot 2 is read with GetNetObject.
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
		obj.CollectStr(arg0);
		// Pushes nothing, so the Lua call yields no values. Any output from CollectStr can only
		// show up through the list that was passed in.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments counting the receiver: a BinaryWriter and a List<string>, both read from
		// Lua as .NET objects.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Money obj = (Money)LuaScriptMgr.GetNetObjectSelf(L, 1, "Money");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
		// Like CollectStr, this returns 0 values to Lua. Its effects land on the writer and the
		// list passed in.
		obj.Write(arg0, arg1);
		return 0;
	}
}
