/*
 * Makes AnnouncementConfig rows reachable from Lua. It binds four instance fields (Id, Type,
 * Parameter, Content), the static m_dic and dic, a constructor, the static lookup Get, and the
 * instance methods dic_Serialize, CollectStr and Write. Field callbacks take the row from stack
 * slot 1, and setters take the new value from slot 3. The static m_dic and dic callbacks ignore
 * slot 1, so they give the same result whichever row or table they are read through. Each method
 * checks its argument count first, and for instance methods that count includes self.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes AnnouncementConfig to Lua as "AnnouncementConfig".
/// </summary>
public class AnnouncementConfigWrap
{
	static Type classType = typeof(AnnouncementConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateAnnouncementConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// dic has no setter, so Lua can only read it, while m_dic can be replaced directly through
		// set_m_dic.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("Parameter", get_Parameter, set_Parameter),
			new LuaField("Content", get_Content, set_Content),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "AnnouncementConfig", typeof(AnnouncementConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAnnouncementConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		AnnouncementConfig obj = new AnnouncementConfig();
		// A plain .NET row is pushed with PushObject, as are the other non-Unity values this
		// wrapper returns.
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
	static int get_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnouncementConfig obj = (AnnouncementConfig)o;

		// A null row means slot 1 held nothing mapped to AnnouncementConfig. A Lua table there
		// gets the "unknown member name" error, and any other value gets the nil-index error.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnouncementConfig obj = (AnnouncementConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Parameter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnouncementConfig obj = (AnnouncementConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Parameter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Parameter on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Parameter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnouncementConfig obj = (AnnouncementConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Content");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Content on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Content);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Nothing is read from the stack here, so the same static dictionary comes back however
		// the field is reached.
		LuaScriptMgr.PushObject(L, AnnouncementConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, AnnouncementConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnouncementConfig obj = (AnnouncementConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// The value is taken from slot 3 and cast to int before it is stored. Type and Parameter
		// below follow the same pattern.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnouncementConfig obj = (AnnouncementConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Parameter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnouncementConfig obj = (AnnouncementConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Parameter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Parameter on a nil value");
			}
		}

		obj.Parameter = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Content(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AnnouncementConfig obj = (AnnouncementConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Content");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Content on a nil value");
			}
		}

		// Content takes a string from slot 3 through GetString, unlike the numeric fields.
		obj.Content = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// This replaces the static dictionary that every row shares. No row is read from slot 1;
		// only the new dictionary is read, from slot 3.
		AnnouncementConfig.m_dic = (System.Collections.Generic.Dictionary<int, AnnouncementConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, AnnouncementConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Takes two arguments: the row as self in slot 1, so Lua calls row:dic_Serialize(text),
		// and the CSV text in slot 2. The resulting dictionary is pushed back as a .NET object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnnouncementConfig obj = (AnnouncementConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AnnouncementConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Static lookup whose only argument is the key in slot 1, so Lua calls
		// AnnouncementConfig.Get(id) with a dot, not a colon.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		AnnouncementConfig o = AnnouncementConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Passes the List<string> from slot 2 to CollectStr and pushes no result. Any output is
		// whatever CollectStr leaves in that list, which the Lua caller still holds.
		LuaScriptMgr.CheckArgsCount(L, 2);
		AnnouncementConfig obj = (AnnouncementConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AnnouncementConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Takes three arguments, counting self: the row, a BinaryWriter in slot 2 and a
		// List<string> in slot 3, passed to Write in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		AnnouncementConfig obj = (AnnouncementConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "AnnouncementConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
