/*
 * Binds the Recharge type into a Lua state. Register gives Lua a library named "Recharge" made of
 * method callbacks and getter/setter pairs, with object passed as its base type. Each callback
 * receives the raw Lua state, reads its arguments from fixed stack slots, calls into Recharge and
 * returns how many results it pushed. Instance accessors take the object from slot 1, and setters
 * take the new value from slot 3. The m_dic and dic accessors ignore slot 1 and act on static
 * members of Recharge, so every instance shares them. The names below resolve from Lua only after
 * Register has run on that state.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Recharge to Lua as "Recharge".
/// </summary>
public class RechargeWrap
{
	/// <summary>
	/// Held in a static field so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(Recharge);

	/// <summary>
	/// Builds two binding tables and hands them to one RegisterLib call. The string in each entry,
	/// not the C# method name, is what Lua scripts see; for example, New maps to _CreateRecharge. A
	/// callback missing from these tables cannot be reached from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// dic_Serialize, CollectStr and Write expect the object as their first argument, so Lua
		// calls them with colon syntax. Get, New and GetClassType take no self.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateRecharge),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. dic passes null as its setter, so Lua can read
		// it but not assign it, while m_dic can be both read and replaced.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("diamond", get_diamond, set_diamond),
			new LuaField("costmoney", get_costmoney, set_costmoney),
			new LuaField("refreshnum", get_refreshnum, set_refreshnum),
			new LuaField("give", get_give, set_give),
			new LuaField("type", get_type, set_type),
			new LuaField("itemname", get_itemname, set_itemname),
			new LuaField("itemtips", get_itemtips, set_itemtips),
			new LuaField("itemimg", get_itemimg, set_itemimg),
			new LuaField("productId", get_productId, set_productId),
			new LuaField("poppaceproductId", get_poppaceproductId, set_poppaceproductId),
			new LuaField("returndiamond", get_returndiamond, set_returndiamond),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The same "Recharge" string is the type name passed to GetNetObjectSelf in the instance
		// methods below, so a rename here should be mirrored there.
		LuaScriptMgr.RegisterLib(L, "Recharge", typeof(Recharge), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds call this static method back from native
	/// Lua. Every callback in this class carries it, and each returns the number of values it left
	/// on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRecharge(IntPtr L)
	{
		// New takes no arguments. Passing any makes CheckArgsCount reject the call before an
		// object is built.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Recharge obj = new Recharge();
		// The 1 returned tells Lua that one result, the new instance, is on the stack.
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
		// Slot 1 holds the value the member access was made on. GetLuaObject resolves it to the C#
		// object, and the cast throws InvalidCastException if that object is some other non-null
		// .NET type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		// A null object means slot 1 did not hold a Recharge instance. On a Lua table the error
		// names an unknown member; on anything else, such as nil, it reports indexing a nil value.
		// The same check guards every instance getter and setter in this class.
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
	static int get_diamond(IntPtr L)
	{
		// Same resolve-and-check sequence as get_id. Only the member pushed and the member name in
		// the two messages differ.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name diamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index diamond on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.diamond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_costmoney(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costmoney");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costmoney on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.costmoney);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_refreshnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name refreshnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index refreshnum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.refreshnum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_give(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name give");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index give on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.give);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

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

		// This reads the Recharge member named type, reached from Lua as obj.type, and has nothing
		// to do with Lua's own type() function.
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemname on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemname);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemtips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemtips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemtips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemtips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemimg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemimg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemimg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemimg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_productId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name productId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index productId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.productId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_poppaceproductId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name poppaceproductId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index poppaceproductId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.poppaceproductId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_returndiamond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name returndiamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index returndiamond on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.returndiamond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static on Recharge, so slot 1 is never read and no null check is needed.
		// Reading it through any instance gives the same dictionary.
		LuaScriptMgr.PushObject(L, Recharge.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Static like m_dic and registered without a setter, so Lua can only read it.
		LuaScriptMgr.PushObject(L, Recharge.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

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

		// The double from GetNumber is truncated toward zero by the cast. Assigning 7.9 from Lua
		// stores 7, and -7.9 stores -7.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diamond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name diamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index diamond on a nil value");
			}
		}

		obj.diamond = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_costmoney(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costmoney");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costmoney on a nil value");
			}
		}

		// costmoney is narrowed from Lua's double to float. A value like 0.1 is stored as the
		// nearest float, 0.100000001490116, and whole numbers above 16777216 may lose their last
		// digit.
		obj.costmoney = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_refreshnum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name refreshnum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index refreshnum on a nil value");
			}
		}

		// As with id, a fractional value loses its fraction: 3.5 stores 3.
		obj.refreshnum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_give(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name give");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index give on a nil value");
			}
		}

		obj.give = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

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

		obj.type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemname on a nil value");
			}
		}

		// GetString reads slot 3 as a string, and the assignment replaces the previous value
		// without any length or content check here.
		obj.itemname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemtips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemtips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemtips on a nil value");
			}
		}

		obj.itemtips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemimg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemimg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemimg on a nil value");
			}
		}

		obj.itemimg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_productId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name productId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index productId on a nil value");
			}
		}

		obj.productId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_poppaceproductId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name poppaceproductId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index poppaceproductId on a nil value");
			}
		}

		obj.poppaceproductId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_returndiamond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Recharge obj = (Recharge)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name returndiamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index returndiamond on a nil value");
			}
		}

		// Truncated like the other int members, so 10.99 stores 10.
		obj.returndiamond = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the dictionary for every instance at once. GetNetObject expects a
		// Dictionary<int, Recharge> in slot 3, and the old dictionary's entries are not merged in;
		// the reference is simply swapped.
		Recharge.m_dic = (System.Collections.Generic.Dictionary<int, Recharge>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Recharge>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two arguments: the instance as self in slot 1 and a string in slot 2, matching the Lua
		// call obj:dic_Serialize(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		Recharge obj = (Recharge)LuaScriptMgr.GetNetObjectSelf(L, 1, "Recharge");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Static lookup with the key in slot 1 and no self, called from Lua as Recharge.Get(n). A
		// fractional key is truncated, so Get(3.7) looks up 3.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Recharge o = Recharge.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Self plus one List<string> argument. Nothing is pushed, so the Lua call yields no
		// results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Recharge obj = (Recharge)LuaScriptMgr.GetNetObjectSelf(L, 1, "Recharge");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three slots are read in Write's parameter order: self, then a BinaryWriter, then a
		// List<string>. Like CollectStr, it yields no results to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Recharge obj = (Recharge)LuaScriptMgr.GetNetObjectSelf(L, 1, "Recharge");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
