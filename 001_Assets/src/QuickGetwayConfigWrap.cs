/*
 * Bridges QuickGetwayConfig records into Lua. Register installs a library whose methods and field
 * accessors are the static callbacks below. Each callback follows the Lua C-function convention:
 * it reads its arguments from the Lua stack and returns how many results it pushed. Instance
 * fields go through paired get_/set_ callbacks that take the target object from stack slot 1 and
 * raise a Lua error when none is found; setters read the new value from slot 3. The static
 * dictionaries m_dic and dic are shared by all instances, and of the two only m_dic can be
 * reassigned from Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes QuickGetwayConfig to Lua as "QuickGetwayConfig".
/// </summary>
public class QuickGetwayConfigWrap
{
	/// <summary>
	/// Cached once for the class so that GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(QuickGetwayConfig);

	/// <summary>
	/// Builds the method and field tables and hands them to LuaScriptMgr.RegisterLib for the given
	/// Lua state; scripts can reach the private callbacks below only through the table registered
	/// here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible names on the left, callbacks on the right; the script-side constructor is
		// called "New" and maps to _CreateQuickGetwayConfig.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateQuickGetwayConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter; dic gets a null setter, so scripts can read it
		// but not assign it, while m_dic is writable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Icon", get_Icon, set_Icon),
			new LuaField("Describe", get_Describe, set_Describe),
			new LuaField("FrameId", get_FrameId, set_FrameId),
			new LuaField("IsTrigger", get_IsTrigger, set_IsTrigger),
			new LuaField("TriggerId", get_TriggerId, set_TriggerId),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The last argument, typeof(object), is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "QuickGetwayConfig", typeof(QuickGetwayConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuickGetwayConfig(IntPtr L)
	{
		// Any argument makes the call fail, so New() must be called with none.
		LuaScriptMgr.CheckArgsCount(L, 0);
		QuickGetwayConfig obj = new QuickGetwayConfig();
		// Pushes the new instance onto the Lua stack as the call's only result.
		LuaScriptMgr.PushObject(L, obj);
		// A Lua C function returns the number of values it pushed; 1 matches the single PushObject
		// above.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One result: the cached Type from classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// Slot 1 holds the object whose field is being read; GetLuaObject maps it back to its C#
		// object, and the cast is null when no object is found.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		// luaL_error raises a Lua error, so each branch below reports to the script why no object
		// was found.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means Id was looked up on a Lua table that is not a wrapped
			// QuickGetwayConfig; any other type, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Id is pushed as one plain value, hence the single result.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Describe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Describe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Describe on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Describe);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FrameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameId on a nil value");
			}
		}

		// FrameId is an int array (set_FrameId fills it with GetArrayNumber<int>), so it is pushed
		// with PushArray instead of Push.
		LuaScriptMgr.PushArray(L, obj.FrameId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsTrigger(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsTrigger on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsTrigger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TriggerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TriggerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TriggerId on a nil value");
			}
		}

		// TriggerId is handled like FrameId: read with PushArray, written with
		// GetArrayNumber<int>.
		LuaScriptMgr.PushArray(L, obj.TriggerId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so slot 1 is never read; the same dictionary comes back whichever
		// object the script indexed.
		LuaScriptMgr.PushObject(L, QuickGetwayConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is static and has no Lua setter; scripts can read it here but cannot reassign it.
		LuaScriptMgr.PushObject(L, QuickGetwayConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		// Setters repeat the getters' receiver lookup and error messages, so a failed assignment
		// reads like a failed read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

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

		// Slot 3 holds the assigned value, after the object in slot 1 and the field name in slot
		// 2. The (int) cast drops any fraction toward zero: assigning 7.9 stores 7, and -7.9
		// stores -7.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		// Nothing is pushed back, so the setter reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Name, Icon and Describe are strings and are read with GetString, with no numeric
		// conversion.
		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}

		obj.Icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Describe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Describe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Describe on a nil value");
			}
		}

		obj.Describe = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FrameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FrameId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FrameId on a nil value");
			}
		}

		// GetArrayNumber<int> turns the Lua value in slot 3 into an int array, which replaces the
		// FrameId array held before.
		obj.FrameId = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsTrigger(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsTrigger");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsTrigger on a nil value");
			}
		}

		// IsTrigger holds an int, not a bool, so it takes the same truncating conversion as
		// set_Id.
		obj.IsTrigger = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TriggerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickGetwayConfig obj = (QuickGetwayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TriggerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TriggerId on a nil value");
			}
		}

		obj.TriggerId = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the shared static dictionary for all QuickGetwayConfig objects at once; slot 3
		// is requested as Dictionary<int, QuickGetwayConfig>.
		QuickGetwayConfig.m_dic = (System.Collections.Generic.Dictionary<int, QuickGetwayConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, QuickGetwayConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Exactly two arguments: the receiver and one string, as in obj:dic_Serialize(s) from Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves the receiver in slot 1; the class name is passed for use in
		// its error text.
		QuickGetwayConfig obj = (QuickGetwayConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickGetwayConfig");
		// The string argument sits in slot 2, right after the receiver.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		// The Dictionary<object, object> result is pushed as a single object.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Get is static, so slot 1 is the lookup key rather than a receiver: Lua calls
		// QuickGetwayConfig.Get(id). The key is truncated to int as in set_Id.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Whatever QuickGetwayConfig.Get returns for the key is pushed as the call's one result.
		QuickGetwayConfig o = QuickGetwayConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Two arguments: the receiver and a List<string>.
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuickGetwayConfig obj = (QuickGetwayConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickGetwayConfig");
		// Slot 2 is requested as List<string>, the list handed to CollectStr.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		// Nothing is pushed, so the Lua call returns no value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments in fixed order: receiver, then a BinaryWriter in slot 2, then a
		// List<string> in slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		QuickGetwayConfig obj = (QuickGetwayConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickGetwayConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// Nothing is pushed back; the Lua call returns no value.
		obj.Write(arg0, arg1);
		return 0;
	}
}
