/*
 * Makes ForgeList usable from Lua scripts. Register hands LuaScriptMgr a table of callable methods
 * and a table of field accessors under the Lua name "ForgeList". Each callback reads its arguments
 * from the Lua stack of the state it is given, forwards them to a ForgeList instance or to
 * ForgeList's statics, and returns how many results it pushed. Instance fields and methods take
 * their object from stack slot 1. The two dictionaries m_dic and dic are static, so their
 * accessors ignore the stack and every script sees the same collections.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ForgeList to Lua as "ForgeList".
/// </summary>
public class ForgeListWrap
{
	/// <summary>
	/// Computed once and handed back by GetClassType, so scripts can obtain the .NET Type without
	/// reflection on each call.
	/// </summary>
	static Type classType = typeof(ForgeList);

	/// <summary>
	/// Must run against a Lua state before any script touches ForgeList. Each LuaMethod pairs the
	/// name a script calls with the callback that serves it, so "New" from Lua reaches
	/// _CreateForgeList.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateForgeList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter for one member. "dic" is given a null setter, so
		// scripts can read that dictionary but have no way to assign it through this wrapper.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("roleId", get_roleId, set_roleId),
			new LuaField("mainId", get_mainId, set_mainId),
			new LuaField("level", get_level, set_level),
			new LuaField("subId", get_subId, set_subId),
			new LuaField("composeId", get_composeId, set_composeId),
			new LuaField("equipid", get_equipid, set_equipid),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers both tables under "ForgeList", with object as the base type.
		LuaScriptMgr.RegisterLib(L, "ForgeList", typeof(ForgeList), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateForgeList(IntPtr L)
	{
		// New takes no arguments. ForgeList.New(5) fails this count check instead of ignoring the
		// extra value.
		LuaScriptMgr.CheckArgsCount(L, 0);
		ForgeList obj = new ForgeList();
		LuaScriptMgr.PushObject(L, obj);
		// The return value tells Lua how many values were pushed. Here it is one: the new object.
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
		// Slot 1 holds the object being indexed. If it is not a ForgeList, the error text shows
		// whether a Lua table was used in its place or the receiver was nil or something else.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			// A table in slot 1 means the script indexed a plain Lua table that lacks this member,
			// so it gets "unknown member name" rather than the nil-value message.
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

		// An int field is pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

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
	static int get_subId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.subId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_composeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name composeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index composeId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.composeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.equipid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so no instance check is made and the same dictionary is returned
		// whichever object, if any, was indexed.
		LuaScriptMgr.PushObject(L, ForgeList.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Also static. There is no matching setter, so the reference can only be read from Lua,
		// although its contents remain whatever the dictionary allows.
		LuaScriptMgr.PushObject(L, ForgeList.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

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

		// Setters take the new value from slot 3, after the object in slot 1. The Lua number is a
		// double and the cast drops the fraction, so 7.9 stores 7 and -2.5 stores -2.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		// A setter pushes nothing, so it reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleId on a nil value");
			}
		}

		obj.roleId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainId on a nil value");
			}
		}

		obj.mainId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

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

		obj.level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subId on a nil value");
			}
		}

		obj.subId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_composeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name composeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index composeId on a nil value");
			}
		}

		obj.composeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ForgeList obj = (ForgeList)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equipid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equipid on a nil value");
			}
		}

		obj.equipid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary shared by every ForgeList, so later reads of m_dic from
		// C# or Lua see the new object.
		ForgeList.m_dic = (System.Collections.Generic.Dictionary<int, ForgeList>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, ForgeList>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two arguments are counted because a colon call, obj:dic_Serialize(s), passes the object
		// itself in slot 1 and the string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ForgeList obj = (ForgeList)LuaScriptMgr.GetNetObjectSelf(L, 1, "ForgeList");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The returned Dictionary<object, object> is pushed as a .NET object, not converted to a
		// Lua table.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static and has no self slot, so its one argument, the key, sits in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key is truncated to an int before lookup, so Get(12.7) looks up 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		ForgeList o = ForgeList.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Slot 1 is the ForgeList, slot 2 the List<string> that CollectStr works on. Nothing is
		// pushed back, so its effect is only what CollectStr does to that list or to the object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ForgeList obj = (ForgeList)LuaScriptMgr.GetNetObjectSelf(L, 1, "ForgeList");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three slots: the object, a BinaryWriter in slot 2 and a List<string> in slot 3, passed
		// in that order to ForgeList.Write.
		LuaScriptMgr.CheckArgsCount(L, 3);
		ForgeList obj = (ForgeList)LuaScriptMgr.GetNetObjectSelf(L, 1, "ForgeList");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
