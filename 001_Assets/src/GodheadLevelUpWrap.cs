/*
 * Binds GodheadLevelUp for Lua. Its instance fields get getter and setter callbacks that first
 * read the instance from slot 1 and raise a Lua error naming the field when it is missing; setters
 * take the new value from slot 3. The two static dictionaries skip that check. Get returns
 * whatever GodheadLevelUp.Get gives for an integer key, and New builds a fresh instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GodheadLevelUp to Lua as "GodheadLevelUp".
/// </summary>
public class GodheadLevelUpWrap
{
	static Type classType = typeof(GodheadLevelUp);

	public static void Register(IntPtr L)
	{
		// Get, New and GetClassType are called on the class table, as in GodheadLevelUp.Get(5),
		// and read no self.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateGodheadLevelUp),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with a getter and a setter; a null setter makes the
		// field read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ID", get_ID, set_ID),
			new LuaField("GodheadID", get_GodheadID, set_GodheadID),
			new LuaField("GodheadLevel", get_GodheadLevel, set_GodheadLevel),
			new LuaField("Attr", get_Attr, set_Attr),
			new LuaField("LevelUpCost", get_LevelUpCost, set_LevelUpCost),
			new LuaField("grade", get_grade, set_grade),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "GodheadLevelUp", typeof(GodheadLevelUp), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGodheadLevelUp(IntPtr L)
	{
		// New accepts only zero arguments and returns a default-constructed GodheadLevelUp whose
		// fields Lua then fills through the setters.
		LuaScriptMgr.CheckArgsCount(L, 0);
		GodheadLevelUp obj = new GodheadLevelUp();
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
		GodheadLevelUp obj = (GodheadLevelUp)o;

		// luaL_error raises a Lua error and does not return, so obj.ID below is read only from a
		// real instance. A table in slot 1 gets the unknown-member message, and any other value
		// gets the nil message.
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

		// Returning 1 tells Lua that one value, the field, was pushed.
		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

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
	static int get_GodheadLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GodheadLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GodheadLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GodheadLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Attr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Attr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Attr on a nil value");
			}
		}

		// Attr is an array, so it goes through PushArray; set_Attr reads it back with
		// GetArrayObject<ConfigAttriInt>.
		LuaScriptMgr.PushArray(L, obj.Attr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelUpCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LevelUpCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LevelUpCost on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.LevelUpCost);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.grade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static field, so there is no instance check and slot 1 is not read.
		LuaScriptMgr.PushObject(L, GodheadLevelUp.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GodheadLevelUp.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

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

		// Slot 3 holds the new value, after the object and the field name. The Lua number is cast
		// to int, which truncates toward zero: 3.9 stores 3 and -1.5 stores -1.
		obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 means a setter pushes nothing back.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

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
	static int set_GodheadLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GodheadLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GodheadLevel on a nil value");
			}
		}

		obj.GodheadLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Attr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Attr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Attr on a nil value");
			}
		}

		// Reads the Lua value in slot 3 as an array of ConfigAttriInt and assigns it as the whole
		// Attr array.
		obj.Attr = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelUpCost(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LevelUpCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LevelUpCost on a nil value");
			}
		}

		// LevelUpCost is a string field, so it is read with GetString rather than GetNumber.
		obj.LevelUpCost = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadLevelUp obj = (GodheadLevelUp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
			}
		}

		// grade is truncated the same way, so 2.5 stores 2.
		obj.grade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Static assignment: slot 1 is ignored and the dictionary comes from slot 3. It replaces
		// the whole m_dic that every caller shares.
		GodheadLevelUp.m_dic = (System.Collections.Generic.Dictionary<int, GodheadLevelUp>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GodheadLevelUp>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// One argument, the key. A Lua number such as 12.0 becomes 12 before the lookup; what a
		// missing key gives is up to GodheadLevelUp.Get.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GodheadLevelUp o = GodheadLevelUp.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
