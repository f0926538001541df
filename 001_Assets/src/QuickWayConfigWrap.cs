/*
 * Exposes QuickWayConfig to Lua scripts through LuaInterface callbacks. Register builds one table
 * of methods and one table of field accessors, then hands both to LuaScriptMgr.RegisterLib under
 * the global name "QuickWayConfig". Each callback takes the Lua state pointer, reads its arguments
 * from numbered stack slots, calls into QuickWayConfig, pushes any result and returns how many
 * values it pushed. Instance field getters and setters share one guard: when slot 1 converts to
 * null, they raise a Lua error whose message depends on whether slot 1 is a table. m_dic and dic
 * are static on QuickWayConfig, so their accessors read no stack slots.
 */
using LuaInterface;

/// <summary>
/// Holds only static callbacks with the LuaCSFunction shape (IntPtr in, int pushed-count out), so
/// scripts never need an instance of this wrapper.
/// </summary>
public class QuickWayConfigWrap
{
	public QuickWayConfigWrap()
	{
	}

	/// <summary>
	/// Cached once per type load and handed back unchanged by every GetClassType call.
	/// </summary>
	private static System.Type classType = typeof(QuickWayConfig);

	public static void Register(System.IntPtr L)
	{
		// Each string is the key a script uses on the registered table. The constructor is exposed
		// under "New", so scripts write QuickWayConfig.New() rather than calling the type
		// directly.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateQuickWayConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. dic is given a null setter, so it has no
		// Lua-side setter callback, while m_dic can be both read and replaced from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Level", get_Level, set_Level),
			new LuaField("BP", get_BP, set_BP),
			new LuaField("Role_Skill", get_Role_Skill, set_Role_Skill),
			new LuaField("Badge_Quality", get_Badge_Quality, set_Badge_Quality),
			new LuaField("Badge_Level", get_Badge_Level, set_Badge_Level),
			new LuaField("Equip_Quality", get_Equip_Quality, set_Equip_Quality),
			new LuaField("Equip_Level", get_Equip_Level, set_Equip_Level),
			new LuaField("Equip_Emblem", get_Equip_Emblem, set_Equip_Emblem),
			new LuaField("Equip_Gem", get_Equip_Gem, set_Equip_Gem),
			new LuaField("Partner_Quality", get_Partner_Quality, set_Partner_Quality),
			new LuaField("Partner_Level", get_Partner_Level, set_Partner_Level),
			new LuaField("Partner_Star", get_Partner_Star, set_Partner_Star),
			new LuaField("Partner_Skill", get_Partner_Skill, set_Partner_Skill),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers the methods and fields together under the name "QuickWayConfig", passing
		// typeof(object) as the base type.
		LuaScriptMgr.RegisterLib(L, "QuickWayConfig", typeof(QuickWayConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateQuickWayConfig(System.IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here equals the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted: QuickWayConfig.New() builds an object, while
		// QuickWayConfig.New(5) has a count of 1 and goes to the error branch.
		if (count == 0)
		{
			QuickWayConfig obj = new QuickWayConfig();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that exactly one value, the new object, was left on the stack
			// as the result.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: QuickWayConfig.New");
		}

		// Reached only after luaL_error, and it reports no pushed values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the System.Type itself rather than an instance, so scripts can pass it to APIs
		// that expect a type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(System.IntPtr L)
	{
		// Slot 1 is the object being indexed. GetLuaObject converts it to a CLR object, or to null
		// when no object is attached.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The direct cast throws InvalidCastException if slot 1 holds some other CLR object, so
		// only a null result reaches the guard below.
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			// A table in slot 1 with no object means the script used an unknown member. Anything
			// else, such as nil, gets the nil-index message instead.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// luaL_error raises a Lua error carrying this text back to the calling script.
				LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		// Pushes the current value of Level to Lua and reports one result.
		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BP(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BP");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BP on a nil value");
			}
		}

		// Same guard as get_Level, then pushes BP. Each getter in this file differs only in the
		// member it names and pushes.
		LuaScriptMgr.Push(L, obj.BP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Role_Skill(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Role_Skill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Role_Skill on a nil value");
			}
		}

		// Reads the live field on every call, so a value set through set_Role_Skill is visible on
		// the next read.
		LuaScriptMgr.Push(L, obj.Role_Skill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Badge_Quality(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Badge_Quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Badge_Quality on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Badge_Quality);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Badge_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Badge_Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Badge_Level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Badge_Level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equip_Quality(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equip_Quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equip_Quality on a nil value");
			}
		}

		// Pushes Equip_Quality. Because the guard runs first, indexing a nil variable yields the
		// "attempt to index" message rather than a .NET exception text.
		LuaScriptMgr.Push(L, obj.Equip_Quality);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equip_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equip_Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equip_Level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Equip_Level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equip_Emblem(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equip_Emblem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equip_Emblem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Equip_Emblem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equip_Gem(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equip_Gem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equip_Gem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Equip_Gem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_Quality(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner_Quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner_Quality on a nil value");
			}
		}

		// Pushes Partner_Quality, one value on the stack.
		LuaScriptMgr.Push(L, obj.Partner_Quality);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner_Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner_Level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Partner_Level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_Star(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner_Star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner_Star on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Partner_Star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_Skill(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner_Skill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner_Skill on a nil value");
			}
		}

		// Last of the instance getters. It pushes Partner_Skill with the same single-result
		// convention.
		LuaScriptMgr.Push(L, obj.Partner_Skill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(System.IntPtr L)
	{
		// m_dic is static, so no stack slot is read. The same shared dictionary is returned
		// whether the script indexes the class table or an instance.
		LuaScriptMgr.PushObject(L, QuickWayConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(System.IntPtr L)
	{
		// Pushes the static dic. With no setter registered, scripts can read it but not assign it
		// through this binding.
		LuaScriptMgr.PushObject(L, QuickWayConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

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

		// The new value comes from slot 3, after the object and the member key. The int cast drops
		// any fraction, so obj.Level = 3.7 stores 3 and -2.5 stores -2.
		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BP(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BP");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BP on a nil value");
			}
		}

		// Same truncation as set_Level. Returns 0 because an assignment leaves no result on the
		// Lua stack.
		obj.BP = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Role_Skill(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Role_Skill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Role_Skill on a nil value");
			}
		}

		// Writes Role_Skill on the object found in slot 1, using the guard shared by all instance
		// setters.
		obj.Role_Skill = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Badge_Quality(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Badge_Quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Badge_Quality on a nil value");
			}
		}

		obj.Badge_Quality = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Badge_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Badge_Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Badge_Level on a nil value");
			}
		}

		obj.Badge_Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Equip_Quality(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equip_Quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equip_Quality on a nil value");
			}
		}

		// A number such as 9.99 arrives as 9 after the int cast.
		obj.Equip_Quality = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Equip_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equip_Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equip_Level on a nil value");
			}
		}

		obj.Equip_Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Equip_Emblem(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equip_Emblem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equip_Emblem on a nil value");
			}
		}

		obj.Equip_Emblem = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Equip_Gem(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Equip_Gem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Equip_Gem on a nil value");
			}
		}

		// Stores the truncated number into Equip_Gem and pushes nothing.
		obj.Equip_Gem = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Partner_Quality(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner_Quality");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner_Quality on a nil value");
			}
		}

		obj.Partner_Quality = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Partner_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner_Level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner_Level on a nil value");
			}
		}

		obj.Partner_Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Partner_Star(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner_Star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner_Star on a nil value");
			}
		}

		obj.Partner_Star = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Partner_Skill(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		QuickWayConfig obj = (QuickWayConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Partner_Skill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Partner_Skill on a nil value");
			}
		}

		// Last instance setter. It uses the same slot-3 read and int truncation as set_Level.
		obj.Partner_Skill = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(System.IntPtr L)
	{
		// Replaces the static dictionary shared by all QuickWayConfig instances with the object in
		// slot 3. It has no null guard, so assigning nil passes through whatever GetNetObject
		// returns for nil.
		QuickWayConfig.m_dic = (System.Collections.Generic.Dictionary<int, QuickWayConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, QuickWayConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(System.IntPtr L)
	{
		// Expects exactly two stack values: the instance as self (slot 1, as in
		// cfg:dic_Serialize(s)) and a string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuickWayConfig obj = (QuickWayConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickWayConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The dictionary built by QuickWayConfig.dic_Serialize is pushed back to Lua as one CLR
		// object, not converted into a Lua table.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		// Get is static, so slot 1 holds the key itself rather than an instance, and only one
		// argument is allowed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key is truncated to int before lookup, so QuickWayConfig.Get(7.9) asks for key 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		QuickWayConfig o = QuickWayConfig.Get(arg0);
		// Whatever QuickWayConfig.Get returns is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(System.IntPtr L)
	{
		// Expects self plus a List<string>. A plain Lua table in slot 2 would have to convert to
		// that list type for the cast to succeed.
		LuaScriptMgr.CheckArgsCount(L, 2);
		QuickWayConfig obj = (QuickWayConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickWayConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		// CollectStr is called for its effect on the passed list, and nothing is pushed back,
		// hence the 0 return.
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(System.IntPtr L)
	{
		// Three stack values are required: self, a BinaryWriter and a List<string>, in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		QuickWayConfig obj = (QuickWayConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "QuickWayConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// Write is called for its side effects on the writer and list, and no values are returned
		// to Lua.
		obj.Write(arg0, arg1);
		return 0;
	}
}
