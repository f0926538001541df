/*
 * Binds Fashion to a Lua state under the name Fashion. It exposes seventeen instance fields, the
 * static m_dic and dic, and the functions New, Get and GetClassType. Each callback reads the Lua
 * stack of L and returns the count of values it pushed. Instance accessors take the Fashion from
 * slot 1 and raise a Lua error when it is missing; setters take the new value from slot 3. Int
 * fields are truncated from Lua numbers and strings pass straight through. Array fields use
 * PushArray and the GetArray readers, and single ConfigAttriInt values travel as wrapped objects.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Fashion to Lua as "Fashion".
/// </summary>
public class FashionWrap
{
	/// <summary>
	/// Stored Type that GetClassType pushes back to Lua.
	/// </summary>
	static Type classType = typeof(Fashion);

	public static void Register(IntPtr L)
	{
		// Library functions. New maps to _CreateFashion, and none of the three reads a receiver.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateFashion),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Seventeen instance fields, each with both a getter and a setter, then the two statics.
		// dic alone registers a null setter, which leaves it read-only through this binding.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("RoleID", get_RoleID, set_RoleID),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Icon", get_Icon, set_Icon),
			new LuaField("Picture", get_Picture, set_Picture),
			new LuaField("Modle", get_Modle, set_Modle),
			new LuaField("Attributive", get_Attributive, set_Attributive),
			new LuaField("WearAttributive", get_WearAttributive, set_WearAttributive),
			new LuaField("Achieve", get_Achieve, set_Achieve),
			new LuaField("AchieveName", get_AchieveName, set_AchieveName),
			new LuaField("GetWay", get_GetWay, set_GetWay),
			new LuaField("Consume01", get_Consume01, set_Consume01),
			new LuaField("Consume02", get_Consume02, set_Consume02),
			new LuaField("Decompose", get_Decompose, set_Decompose),
			new LuaField("Modle_Main", get_Modle_Main, set_Modle_Main),
			new LuaField("Modle_Vice", get_Modle_Vice, set_Modle_Vice),
			new LuaField("Quality", get_Quality, set_Quality),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers the functions and fields under the global name Fashion, with typeof(object) as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "Fashion", typeof(Fashion), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFashion(IntPtr L)
	{
		// Requires an empty argument list. The object keeps the values Fashion's parameterless
		// constructor gives it.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Fashion obj = new Fashion();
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
		// Slot 1 is the receiver. The cast throws if slot 1 wraps something other than a Fashion.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		// A null receiver never reaches the push. luaL_error raises a Lua error, which in standard
		// Lua does not return.
		if (obj == null)
		{
			// The message depends on slot 1's Lua type. A table gives "unknown member name Id",
			// and nil or any other type gives "attempt to index Id on a nil value".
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

		// Id travels to Lua as a number.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleID on a nil value");
			}
		}

		// RoleID is pushed the same way as Id.
		LuaScriptMgr.Push(L, obj.RoleID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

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

		// Name is pushed as a string and may be whatever the setter last stored.
		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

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
	static int get_Picture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Picture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Picture on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Picture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Modle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Modle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Modle on a nil value");
			}
		}

		// Modle is read back as a number. Its setter truncates to int, so Lua never gets a
		// fraction back from it.
		LuaScriptMgr.Push(L, obj.Modle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Attributive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Attributive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Attributive on a nil value");
			}
		}

		// Attributive is an array of ConfigAttriInt, so PushArray is used instead of Push.
		LuaScriptMgr.PushArray(L, obj.Attributive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WearAttributive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WearAttributive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WearAttributive on a nil value");
			}
		}

		// WearAttributive has the same element type and goes through PushArray too.
		LuaScriptMgr.PushArray(L, obj.WearAttributive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Achieve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Achieve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Achieve on a nil value");
			}
		}

		// Achieve is pushed with plain Push. Its setter reads a string, so Lua gets a string here.
		LuaScriptMgr.Push(L, obj.Achieve);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AchieveName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AchieveName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AchieveName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AchieveName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetWay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetWay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetWay on a nil value");
			}
		}

		// GetWay is a string array. It is pushed with PushArray and written back by GetArrayString
		// in set_GetWay.
		LuaScriptMgr.PushArray(L, obj.GetWay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Consume01(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Consume01");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Consume01 on a nil value");
			}
		}

		// Consume01 is a single ConfigAttriInt, so it goes through PushObject rather than Push.
		// Consume02 and Decompose follow the same path.
		LuaScriptMgr.PushObject(L, obj.Consume01);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Consume02(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Consume02");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Consume02 on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Consume02);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Decompose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Decompose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Decompose on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Decompose);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Modle_Main(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Modle_Main");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Modle_Main on a nil value");
			}
		}

		// Modle_Main is an int field pushed as a number. Modle_Vice and Quality are read the same
		// way.
		LuaScriptMgr.Push(L, obj.Modle_Main);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Modle_Vice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Modle_Vice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Modle_Vice on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Modle_Vice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Quality on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Quality);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static: reads no receiver, so it behaves the same for any value in slot 1.
		LuaScriptMgr.PushObject(L, Fashion.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is reachable from Lua only through this getter, because Register gives it no setter.
		LuaScriptMgr.PushObject(L, Fashion.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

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

		// The new Id comes from slot 3, truncated toward zero by the cast: 101.9 stores 101 and
		// -0.5 stores 0.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name RoleID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index RoleID on a nil value");
			}
		}

		obj.RoleID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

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

		// Strings from slot 3 are stored without conversion. Icon, Picture, Achieve and
		// AchieveName do the same.
		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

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
	static int set_Picture(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Picture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Picture on a nil value");
			}
		}

		obj.Picture = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Modle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Modle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Modle on a nil value");
			}
		}

		// Modle is truncated like Id, so 2.7 stores 2.
		obj.Modle = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Attributive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Attributive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Attributive on a nil value");
			}
		}

		// Replaces the whole Attributive array with one built from the Lua value in slot 3. The
		// previous array reference is dropped, not changed in place.
		obj.Attributive = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WearAttributive(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WearAttributive");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WearAttributive on a nil value");
			}
		}

		// WearAttributive is rebuilt from slot 3 the same way as Attributive.
		obj.WearAttributive = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Achieve(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Achieve");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Achieve on a nil value");
			}
		}

		// Achieve takes a string even though its getter uses plain Push rather than PushArray or
		// PushObject.
		obj.Achieve = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AchieveName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AchieveName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AchieveName on a nil value");
			}
		}

		obj.AchieveName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetWay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetWay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetWay on a nil value");
			}
		}

		// GetWay becomes a new string array read from slot 3.
		obj.GetWay = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Consume01(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Consume01");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Consume01 on a nil value");
			}
		}

		// The object in slot 3 must be a ConfigAttriInt, or the cast throws. The field then refers
		// to that same wrapped object.
		obj.Consume01 = (Assets.Scripts.Config.vo.ConfigAttriInt)LuaScriptMgr.GetNetObject(L, 3, typeof(Assets.Scripts.Config.vo.ConfigAttriInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Consume02(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Consume02");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Consume02 on a nil value");
			}
		}

		// Consume02 follows the same rule as Consume01: one ConfigAttriInt taken from slot 3.
		obj.Consume02 = (Assets.Scripts.Config.vo.ConfigAttriInt)LuaScriptMgr.GetNetObject(L, 3, typeof(Assets.Scripts.Config.vo.ConfigAttriInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Decompose(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Decompose");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Decompose on a nil value");
			}
		}

		// Decompose is likewise assigned the ConfigAttriInt found in slot 3.
		obj.Decompose = (Assets.Scripts.Config.vo.ConfigAttriInt)LuaScriptMgr.GetNetObject(L, 3, typeof(Assets.Scripts.Config.vo.ConfigAttriInt));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Modle_Main(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Modle_Main");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Modle_Main on a nil value");
			}
		}

		// Modle_Main is truncated to int, so 5.99 stores 5. Modle_Vice and Quality below work the
		// same way.
		obj.Modle_Main = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Modle_Vice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Modle_Vice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Modle_Vice on a nil value");
			}
		}

		obj.Modle_Vice = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fashion obj = (Fashion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Quality on a nil value");
			}
		}

		// Quality takes the truncated number from slot 3, for example 3.2 stores 3.
		obj.Quality = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static m_dic without reading a receiver. The cast throws unless slot 3
		// converts to Dictionary<int, Fashion>.
		Fashion.m_dic = (System.Collections.Generic.Dictionary<int, Fashion>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Fashion>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Exactly one argument. It is truncated to an int id, so Fashion.Get(7.9) asks Fashion.Get
		// for 7. The returned value is pushed as the only result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Fashion o = Fashion.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
