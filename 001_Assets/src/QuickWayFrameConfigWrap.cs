/*
 * Registers QuickWayFrameConfig with Lua so scripts can create records, read and write their
 * fields and call the class's lookup and serialization methods. Field access runs through
 * get_/set_ callbacks that find the object in stack slot 1 and raise a Lua error when it is
 * missing; setters read the new value from slot 3. Id, Type and IsTrigger travel as ints and
 * GetWayId as an int array. The static m_dic and dic dictionaries are shared across all instances,
 * and only m_dic has a Lua setter.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes QuickWayFrameConfig to Lua as "QuickWayFrameConfig".
/// </summary>
public class QuickWayFrameConfigWrap
{
	/// <summary>
	/// Cached Type returned by GetClassType on every call.
	/// </summary>
	static Type classType = typeof(QuickWayFrameConfig);

	/// <summary>
	/// Must run on a Lua state before scripts can use the QuickWayFrameConfig table.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to _CreateQuickWayFrameConfig; the rest keep their C# names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateQuickWayFrameConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Six fields; dic alone has no setter and is read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("GetWayId", get_GetWayId, set_GetWayId),
			new LuaField("IsTrigger", get_IsTrigger, set_IsTrigger),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers the table under the name "QuickWayFrameConfig", with typeof(object) as the
		// base type.
		LuaScriptMgr.RegisterLib(L, "QuickWayFrameConfig", typeof(QuickWayFrameConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateQuickWayFrameConfig(IntPtr L)
	{
		// New() must be called with no arguments.
		LuaScriptMgr.CheckArgsCount(L, 0);
		QuickWayFrameConfig obj = new QuickWayFrameConfig();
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
		// Slot 1 is the object being read; GetLuaObject turns it back into the C# instance, and
		// obj is null when none is found.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)o;

		// Both branches raise a Lua error through luaL_error; they differ only in the message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 is a Lua table without a wrapped instance; other values, such as
			// nil, get the nil-index message.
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
		QuickWayFrameConfig obj = (QuickWayFrameConfig)o;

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

		// Type is an int field here, pushed as a plain number.
		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetWayId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetWayId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetWayId on a nil value");
			}
		}

		// GetWayId is an int array, so PushArray is used instead of Push.
		LuaScriptMgr.PushArray(L, obj.GetWayId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsTrigger(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)o;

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
	static int get_m_dic(IntPtr L)
	{
		// Static: slot 1 is not read, so all instances share this dictionary.
		LuaScriptMgr.PushObject(L, QuickWayFrameConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Read-only from Lua, since dic is registered without a setter.
		LuaScriptMgr.PushObject(L, QuickWayFrameConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)o;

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

		// Slot 3 holds the assigned value; (int) truncates toward zero, so 5.5 stores 5.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)o;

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

		// Type takes the same truncating int conversion.
		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetWayId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetWayId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetWayId on a nil value");
			}
		}

		// GetArrayNumber<int> converts the Lua value in slot 3 into the int array that replaces
		// GetWayId.
		obj.GetWayId = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsTrigger(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)o;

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

		// IsTrigger is an int, converted like Id.
		obj.IsTrigger = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the dictionary shared by every QuickWayFrameConfig; slot 3 is requested as
		// Dictionary<int, QuickWayFrameConfig>.
		QuickWayFrameConfig.m_dic = (System.Collections.Generic.Dictionary<int, QuickWayFrameConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, QuickWayFrameConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Receiver and a string; the dictionary result is pushed as one value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickWayFrameConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Static lookup: slot 1 is the key, truncated to int, so Get(4.2) looks up 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		QuickWayFrameConfig o = QuickWayFrameConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Receiver in slot 1 and a List<string> in slot 2; nothing is returned to Lua.
		QuickWayFrameConfig obj = (QuickWayFrameConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickWayFrameConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Receiver, BinaryWriter and List<string> in slots 1 to 3, in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		QuickWayFrameConfig obj = (QuickWayFrameConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickWayFrameConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		// No result is pushed to Lua.
		return 0;
	}
}
