/// <summary>
/// Exposes TitleConfig to Lua scripts by registering a library table named "TitleConfig" whose
/// methods and fields are routed to static callbacks in this class. Register must run against a Lua
/// state before scripts touch that table; it pairs each Lua-visible name with a getter and, where
/// one exists, a setter. Instance accessors read the target object from stack slot 1 and raise a
/// Lua error when that lookup yields null, while setters take the new value from slot 3. The m_dic,
/// dic and Get entries need no instance and work on TitleConfig's static members, so Lua and C# see
/// the same static data.
/// </summary>
public class TitleConfigWrap
{
	public TitleConfigWrap()
	{
	}

	/// <summary>
	/// Cached Type handed back to scripts by GetClassType, so each call pushes the same Type
	/// object.
	/// </summary>
	private static System.Type classType = typeof(TitleConfig);

	public static void Register(System.IntPtr L)
	{
		// Functions callable on the TitleConfig table: Get looks up an entry by id, New builds an
		// empty instance, GetClassType returns the wrapped Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", new LuaInterface.LuaCSFunction(TitleConfigWrap.Get)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(TitleConfigWrap._CreateTitleConfig)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(TitleConfigWrap.GetClassType))
		};
		// Each field maps a Lua name to a getter and a setter; dic is given a null setter, so no
		// assignment callback is registered for it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", new LuaInterface.LuaCSFunction(TitleConfigWrap.get_Id), new LuaInterface.LuaCSFunction(TitleConfigWrap.set_Id)),
			new LuaField("Type", new LuaInterface.LuaCSFunction(TitleConfigWrap.get_Type), new LuaInterface.LuaCSFunction(TitleConfigWrap.set_Type)),
			new LuaField("Level", new LuaInterface.LuaCSFunction(TitleConfigWrap.get_Level), new LuaInterface.LuaCSFunction(TitleConfigWrap.set_Level)),
			new LuaField("Key", new LuaInterface.LuaCSFunction(TitleConfigWrap.get_Key), new LuaInterface.LuaCSFunction(TitleConfigWrap.set_Key)),
			new LuaField("Attribute", new LuaInterface.LuaCSFunction(TitleConfigWrap.get_Attribute), new LuaInterface.LuaCSFunction(TitleConfigWrap.set_Attribute)),
			new LuaField("m_dic", new LuaInterface.LuaCSFunction(TitleConfigWrap.get_m_dic), new LuaInterface.LuaCSFunction(TitleConfigWrap.set_m_dic)),
			new LuaField("dic", new LuaInterface.LuaCSFunction(TitleConfigWrap.get_dic), null)
		};
		// Registers everything under the global name "TitleConfig", with typeof(object) passed as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "TitleConfig", typeof(TitleConfig), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTitleConfig(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments, and New accepts only zero: TitleConfig.New()
		// gives 0 and pushes one object, while TitleConfig.New(5) gives 1 and takes the error
		// branch.
		int num = LuaInterface.LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			TitleConfig titleConfig = new TitleConfig();
			LuaScriptMgr.PushObject(L, titleConfig);
			result = 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message to the calling script.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: TitleConfig.New");
			result = 0;
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, TitleConfigWrap.classType);
		// The return value is the count of values pushed for Lua, here the single Type.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Id(System.IntPtr L)
	{
		// Slot 1 holds the value being indexed; when it does not resolve to an object, a Lua table
		// there is reported as an unknown member, and anything else is reported as indexing nil.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		LuaScriptMgr.Push(L, titleConfig.Id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Type(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}
		LuaScriptMgr.Push(L, titleConfig.Type);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Level(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}
		LuaScriptMgr.Push(L, titleConfig.Level);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Key(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Key");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
			}
		}
		// Key is sent through PushArray, so Lua receives the whole array rather than a single
		// number.
		LuaScriptMgr.PushArray(L, titleConfig.Key);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Attribute(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Attribute");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Attribute on a nil value");
			}
		}
		// Attribute is also pushed as an array, holding ConfigAttriInt elements.
		LuaScriptMgr.PushArray(L, titleConfig.Attribute);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_dic(System.IntPtr L)
	{
		// m_dic is static, so slot 1 is never read; every script reads the same dictionary.
		LuaScriptMgr.PushObject(L, TitleConfig.m_dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dic(System.IntPtr L)
	{
		// dic is likewise static and read with no instance check.
		LuaScriptMgr.PushObject(L, TitleConfig.dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Id(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		// Slot 1 is the object, slot 2 the field name and slot 3 the assigned value, matching
		// Lua's table, key, value order for assignment; the cast to int truncates toward zero, so
		// 2.9 becomes 2.
		titleConfig.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Type(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}
		titleConfig.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Level(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}
		titleConfig.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Key(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Key");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
			}
		}
		// GetArrayNumber<int> converts the value in slot 3 into an int array that replaces Key as
		// a whole.
		titleConfig.Key = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Attribute(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TitleConfig titleConfig = (TitleConfig)luaObject;
		if (titleConfig == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Attribute");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Attribute on a nil value");
			}
		}
		// GetArrayObject converts slot 3 into a ConfigAttriInt array that replaces Attribute as a
		// whole.
		titleConfig.Attribute = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_dic(System.IntPtr L)
	{
		// Replaces the static dictionary for all code that reads TitleConfig.m_dic; GetNetObject
		// converts slot 3 to the requested Dictionary<int, TitleConfig> type, and no instance
		// check is made.
		TitleConfig.m_dic = (System.Collections.Generic.Dictionary<int, TitleConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, TitleConfig>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L)
	{
		// Get is a static call such as TitleConfig.Get(3), so slot 1 holds the id rather than an
		// object, and exactly one argument is required.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated to int before the lookup, so 3.7 looks up id 3.
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		TitleConfig o = TitleConfig.Get(id);
		// Whatever TitleConfig.Get returns is pushed unchanged, as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
