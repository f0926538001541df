/*
 * Binds GodheadStarUp for Lua. Instance fields get getter and setter pairs that check the instance
 * in slot 1 and read new values from slot 3, while the static m_dic and dic skip that check. Get
 * and New work on the class itself. The three instance methods take self in slot 1 and pass the
 * remaining Lua arguments, converted to the needed .NET types, straight to GodheadStarUp.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GodheadStarUp to Lua as "GodheadStarUp".
/// </summary>
public class GodheadStarUpWrap
{
	static Type classType = typeof(GodheadStarUp);

	public static void Register(IntPtr L)
	{
		// dic_Serialize, CollectStr and Write take self and are called with colon syntax; Get, New
		// and GetClassType are static.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGodheadStarUp),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a name with a getter and a setter; a null setter, as for dic, leaves
		// the field read-only.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ID", get_ID, set_ID),
			new LuaField("GodheadID", get_GodheadID, set_GodheadID),
			new LuaField("Star", get_Star, set_Star),
			new LuaField("LevelLimit", get_LevelLimit, set_LevelLimit),
			new LuaField("NeedNumber", get_NeedNumber, set_NeedNumber),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GodheadStarUp", typeof(GodheadStarUp), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGodheadStarUp(IntPtr L)
	{
		// New accepts only zero arguments and returns a default-constructed GodheadStarUp.
		LuaScriptMgr.CheckArgsCount(L, 0);
		GodheadStarUp obj = new GodheadStarUp();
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
	static int get_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		// luaL_error does not return, so the push below runs only with a real instance. A table in
		// slot 1 gets the unknown-member message, and any other value, such as nil, gets the nil
		// message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GodheadID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GodheadID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GodheadID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LevelLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LevelLimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.LevelLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NeedNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NeedNumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NeedNumber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static fields need no instance, so these getters never touch slot 1.
		LuaScriptMgr.PushObject(L, GodheadStarUp.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GodheadStarUp.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		// Slot 3 holds the new value, after the object and the field name. The cast truncates
		// toward zero, so 7.8 stores 7 and -2.3 stores -2.
		obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GodheadID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GodheadID on a nil value");
			}
		}

		obj.GodheadID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}
		}

		// Star is truncated like ID, so 4.99 stores 4.
		obj.Star = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LevelLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LevelLimit on a nil value");
			}
		}

		obj.LevelLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NeedNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadStarUp obj = (GodheadStarUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NeedNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NeedNumber on a nil value");
			}
		}

		// NeedNumber gets the same cast, so -0.5 stores 0.
		obj.NeedNumber = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Static assignment: slot 1 is ignored and the dictionary comes from slot 3. It replaces
		// the whole m_dic shared by every caller.
		GodheadStarUp.m_dic = (System.Collections.Generic.Dictionary<int, GodheadStarUp>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GodheadStarUp>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Two slots are needed because the colon call row:dic_Serialize(s) puts row in slot 1 and
		// s in slot 2. The returned Dictionary<object, object> is pushed with PushObject as one
		// value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GodheadStarUp obj = (GodheadStarUp)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodheadStarUp");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// One argument, the key, with no self. A Lua number such as 3.0 becomes 3 before
		// GodheadStarUp.Get runs, and its result is pushed as one value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GodheadStarUp o = GodheadStarUp.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Slot 2 is converted by GetNetObject to a .NET List<string>, so Lua must pass such a list
		// rather than a plain Lua table.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GodheadStarUp obj = (GodheadStarUp)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodheadStarUp");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		// Returns 0 because CollectStr gives nothing back and nothing is pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three slots are needed: self, then a BinaryWriter and a List<string>, both .NET objects
		// held by Lua, as in row:Write(writer, strings).
		LuaScriptMgr.CheckArgsCount(L, 3);
		GodheadStarUp obj = (GodheadStarUp)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodheadStarUp");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
