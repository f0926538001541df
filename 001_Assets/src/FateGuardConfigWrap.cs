/*
 * Exposes FateGuardConfig to Lua through LuaScriptMgr. Register hands RegisterLib two tables: one
 * of callable functions and one of named fields, each backed by a static callback that receives
 * the Lua state. Instance field accessors look for the object in stack slot 1 and raise a Lua
 * error when none is there. Getters push one value and return 1, and setters read the new value
 * from slot 3 and return 0. The m_dic and dic fields reach static data on the class, so they never
 * read the object. The method wrappers check the argument count, convert each argument and forward
 * the call to the FateGuardConfig member.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FateGuardConfig to Lua as "FateGuardConfig".
/// </summary>
public class FateGuardConfigWrap
{
	/// <summary>
	/// Pushed by GetClassType, so Lua can obtain the CLR Type of the class.
	/// </summary>
	static Type classType = typeof(FateGuardConfig);

	/// <summary>
	/// Lua code can reach FateGuardConfig by this name only after Register has run for its state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each string is the name Lua calls. "New" maps to _CreateFateGuardConfig rather than to a
		// member of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateFateGuardConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter. dic passes null as its
		// setter, so Lua can read it but cannot assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("SubType", get_SubType, set_SubType),
			new LuaField("Star", get_Star, set_Star),
			new LuaField("Quality", get_Quality, set_Quality),
			new LuaField("Level", get_Level, set_Level),
			new LuaField("Icon", get_Icon, set_Icon),
			new LuaField("Tips", get_Tips, set_Tips),
			new LuaField("Attr", get_Attr, set_Attr),
			new LuaField("GetWay", get_GetWay, set_GetWay),
			new LuaField("item_costweight", get_item_costweight, set_item_costweight),
			new LuaField("dropeffect_Folder", get_dropeffect_Folder, set_dropeffect_Folder),
			new LuaField("dropeffect_Assets", get_dropeffect_Assets, set_dropeffect_Assets),
			new LuaField("random_num", get_random_num, set_random_num),
			new LuaField("group_id", get_group_id, set_group_id),
			new LuaField("modelpath", get_modelpath, set_modelpath),
			new LuaField("modelname", get_modelname, set_modelname),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registered as a library named "FateGuardConfig" with object as its base type.
		LuaScriptMgr.RegisterLib(L, "FateGuardConfig", typeof(FateGuardConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFateGuardConfig(IntPtr L)
	{
		// New takes no arguments, and a call with any other count is refused.
		LuaScriptMgr.CheckArgsCount(L, 0);
		FateGuardConfig obj = new FateGuardConfig();
		LuaScriptMgr.PushObject(L, obj);
		// The return value is the number of results left on the Lua stack: here the one new
		// object.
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
		// Slot 1 holds the value being indexed. o is null when that value carries no CLR object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A null o casts to null and takes the error branch below.
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table means the name is not one of its members. Anything else, such as
			// nil, is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error and does not return, so the push below runs only
				// when an object was found.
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
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// The message names the member: reading Name on a table with no CLR object behind
				// it reports "unknown member name Name".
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
	static int get_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		// Type here is the config's own member. It is unrelated to the CLR type that GetClassType
		// returns.
		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SubType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SubType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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
	static int get_Quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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
	static int get_Level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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
	static int get_Tips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Tips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Tips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Tips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Attr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		LuaScriptMgr.Push(L, obj.Attr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetWay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		// GetWay is pushed with PushArray rather than Push, matching the string array its setter
		// reads.
		LuaScriptMgr.PushArray(L, obj.GetWay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_item_costweight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name item_costweight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index item_costweight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.item_costweight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropeffect_Folder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_Folder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_Folder on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dropeffect_Folder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropeffect_Assets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_Assets");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_Assets on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.dropeffect_Assets);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_random_num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name random_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index random_num on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.random_num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_group_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name group_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index group_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.group_id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_modelpath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name modelpath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index modelpath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.modelpath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_modelname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name modelname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index modelname on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.modelname);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// Static: slot 1 is not read, so the field answers the same on the class or on any
		// instance.
		LuaScriptMgr.PushObject(L, FateGuardConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Static and read-only from Lua, since its field entry registers no setter.
		LuaScriptMgr.PushObject(L, FateGuardConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		// Slot 1 is the object and slot 3 the assigned value. Lua numbers arrive as doubles and
		// the cast truncates toward zero, so 7.9 stores 7 and -2.5 stores -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		// String members take the value from slot 3 through GetString. The numeric members above
		// go through GetNumber and a cast instead.
		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		// Same truncation as Id: 3.6 stores 3.
		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SubType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SubType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
			}
		}

		obj.SubType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		obj.Star = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		obj.Quality = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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
	static int set_Tips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Tips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Tips on a nil value");
			}
		}

		obj.Tips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Attr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		obj.Attr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetWay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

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

		// Read from slot 3 as a string array, the counterpart of the PushArray in get_GetWay.
		obj.GetWay = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_item_costweight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name item_costweight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index item_costweight on a nil value");
			}
		}

		obj.item_costweight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropeffect_Folder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_Folder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_Folder on a nil value");
			}
		}

		obj.dropeffect_Folder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropeffect_Assets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dropeffect_Assets");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dropeffect_Assets on a nil value");
			}
		}

		obj.dropeffect_Assets = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_random_num(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name random_num");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index random_num on a nil value");
			}
		}

		obj.random_num = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_group_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name group_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index group_id on a nil value");
			}
		}

		obj.group_id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_modelpath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name modelpath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index modelpath on a nil value");
			}
		}

		obj.modelpath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_modelname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardConfig obj = (FateGuardConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name modelname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index modelname on a nil value");
			}
		}

		obj.modelname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Static: no object check runs. The whole dictionary is replaced with the value in slot 3,
		// taken as a Dictionary<int, FateGuardConfig>.
		FateGuardConfig.m_dic = (System.Collections.Generic.Dictionary<int, FateGuardConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, FateGuardConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Called with self and one string, so the count must be 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is the instance the call is made on, and slot 2 carries its string argument.
		FateGuardConfig obj = (FateGuardConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateGuardConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		// One result: the dictionary that dic_Serialize returns.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Static lookup with a single argument, the id. A fractional number is truncated before
		// the call.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		FateGuardConfig o = FateGuardConfig.Get(arg0);
		// One result: whatever FateGuardConfig.Get returns for that id.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Self plus a list of strings that is handed to CollectStr. The wrapper returns 0, so Lua
		// gets no result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FateGuardConfig obj = (FateGuardConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateGuardConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Self, a BinaryWriter and a string list, in that order. No result goes back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		FateGuardConfig obj = (FateGuardConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateGuardConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
