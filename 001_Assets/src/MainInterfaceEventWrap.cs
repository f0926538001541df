/*
 * Binds MainInterfaceEvent into Lua. Register passes LuaScriptMgr one table of callable methods
 * and one of field accessors, and each callback moves values between the Lua stack and a
 * MainInterfaceEvent. Instance members take the object from stack slot 1 and, for setters, the new
 * value from slot 3; the static m_dic and dic ignore slot 1. Scalar fields travel as numbers or
 * strings, while camerazoomin, camerazoomrotation and worldpos cross as string arrays. Get looks
 * up by a string key, matching the string-keyed m_dic dictionary.
 */
using System;
using LuaInterface;

public class MainInterfaceEventWrap
{
	/// <summary>
	/// Registers the library name MainInterfaceEvent with System.Object as its base type. Scripts
	/// can use none of these members until this has run on the given Lua state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible names map to the static callbacks below. "New" reaches the constructor
		// wrapper and "GetClassType" returns the reflected Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMainInterfaceEvent),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. dic has a null setter, so scripts can read it
		// but not assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("key", get_key, set_key),
			new LuaField("eventtype", get_eventtype, set_eventtype),
			new LuaField("eventvalue", get_eventvalue, set_eventvalue),
			new LuaField("camerazoomin", get_camerazoomin, set_camerazoomin),
			new LuaField("camerazoomrotation", get_camerazoomrotation, set_camerazoomrotation),
			new LuaField("notice", get_notice, set_notice),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("worldpos", get_worldpos, set_worldpos),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		LuaScriptMgr.RegisterLib(L, "MainInterfaceEvent", typeof(MainInterfaceEvent), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Only an empty argument list builds an object. New() pushes one instance and returns 1; New
	/// with any argument raises a Lua error and the callback returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMainInterfaceEvent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MainInterfaceEvent obj = new MainInterfaceEvent();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MainInterfaceEvent.New");
		}

		return 0;
	}

	/// <summary>
	/// Held in a static field, so every GetClassType call pushes the same Type instance.
	/// </summary>
	static Type classType = typeof(MainInterfaceEvent);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 must resolve to a MainInterfaceEvent. When it does not, the message separates a Lua
	/// table, reported as an unknown member, from nil or any other value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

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

		LuaScriptMgr.Push(L, obj.key);
		return 1;
	}

	/// <summary>
	/// eventtype and eventvalue are ints, as their setters cast them from GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventtype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eventtype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eventtype on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.eventtype);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eventvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eventvalue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.eventvalue);
		return 1;
	}

	/// <summary>
	/// Array members are pushed with PushArray rather than Push, and their setters read them back
	/// with GetArrayString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_camerazoomin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name camerazoomin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index camerazoomin on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.camerazoomin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_camerazoomrotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name camerazoomrotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index camerazoomrotation on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.camerazoomrotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_notice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name notice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index notice on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.notice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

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

		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_worldpos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldpos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldpos on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.worldpos);
		return 1;
	}

	/// <summary>
	/// The static dictionaries need no instance, so slot 1 is not checked here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MainInterfaceEvent.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MainInterfaceEvent.dic);
		return 1;
	}

	/// <summary>
	/// key is set from slot 3 through GetString; the setters for notice and icon follow the same
	/// path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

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

		obj.key = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// The numeric value from slot 3 is cast to int, truncating toward zero: 4.6 becomes 4 and -4.6
	/// becomes -4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eventtype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eventtype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eventtype on a nil value");
			}
		}

		obj.eventtype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eventvalue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eventvalue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eventvalue on a nil value");
			}
		}

		obj.eventvalue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The three array setters read slot 3 with GetArrayString, so the value must convert to a
	/// string array. camerazoomrotation and worldpos use the same call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_camerazoomin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name camerazoomin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index camerazoomin on a nil value");
			}
		}

		obj.camerazoomin = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_camerazoomrotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name camerazoomrotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index camerazoomrotation on a nil value");
			}
		}

		obj.camerazoomrotation = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_notice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name notice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index notice on a nil value");
			}
		}

		obj.notice = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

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

		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_worldpos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MainInterfaceEvent obj = (MainInterfaceEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name worldpos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index worldpos on a nil value");
			}
		}

		obj.worldpos = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigning m_dic from Lua replaces the one static dictionary shared by every
	/// MainInterfaceEvent. Slot 3 must hold a Dictionary&lt;string, MainInterfaceEvent&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		MainInterfaceEvent.m_dic = (System.Collections.Generic.Dictionary<string, MainInterfaceEvent>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, MainInterfaceEvent>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// A colon call obj:dic_Serialize(s) counts as two arguments, with the object in slot 1 and
		// the string in slot 2; any other count fails the check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainInterfaceEvent obj = (MainInterfaceEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "MainInterfaceEvent");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The resulting Dictionary<object, object> goes back to Lua as a single object.
		System.Collections.Generic.Dictionary<System.Object, System.Object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// The key here is a string read from slot 1, so Get("abc") passes "abc" through unchanged
		// rather than converting it to a number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MainInterfaceEvent o = MainInterfaceEvent.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// The list passed from Lua is handed to CollectStr; no value is pushed back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MainInterfaceEvent obj = (MainInterfaceEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "MainInterfaceEvent");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three slots are required: the object, a BinaryWriter and a List<string>. Nothing is
		// pushed, so the Lua call returns no values.
		LuaScriptMgr.CheckArgsCount(L, 3);
		MainInterfaceEvent obj = (MainInterfaceEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "MainInterfaceEvent");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
