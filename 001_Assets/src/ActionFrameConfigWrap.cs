/// <summary>
/// Exposes ActionFrameConfig to Lua through static callbacks that read and write the Lua stack
/// behind the handle L. Register is the entry point: it pairs Lua-visible names with callbacks,
/// "New" and "GetClassType" as methods and six fields each with a getter and a setter, and passes
/// them to LuaScriptMgr.RegisterLib with object as the base type. Each callback returns how many
/// values it left on the stack for Lua: 1 for getters, the constructor and GetClassType, and 0 for
/// setters. Getters expect the instance at stack slot 1, and setters also read the new value from
/// slot 3.
/// </summary>
public class ActionFrameConfigWrap
{
	public ActionFrameConfigWrap()
	{
	}
	/// <summary>
	/// Type object handed back to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(ActionFrameConfig);

	public static void Register(System.IntPtr L)
	{
		// The strings are the names scripts call, so renaming one changes the Lua API while the C#
		// callback names stay internal.
		LuaMethod[] methods = new LuaMethod[] { new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateActionFrameConfig)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)) };
		// Each field entry pairs a getter with a setter defined below, so all six fields are both
		// readable and writable from Lua.
		LuaField[] fields = new LuaField[] { new LuaField("mId", new LuaInterface.LuaCSFunction(get_mId), new LuaInterface.LuaCSFunction(set_mId)), new LuaField("mInterval", new LuaInterface.LuaCSFunction(get_mInterval), new LuaInterface.LuaCSFunction(set_mInterval)), new LuaField("mName", new LuaInterface.LuaCSFunction(get_mName), new LuaInterface.LuaCSFunction(set_mName)), new LuaField("mClear", new LuaInterface.LuaCSFunction(get_mClear), new LuaInterface.LuaCSFunction(set_mClear)), new LuaField("mWeaponType", new LuaInterface.LuaCSFunction(get_mWeaponType), new LuaInterface.LuaCSFunction(set_mWeaponType)), new LuaField("mGhost", new LuaInterface.LuaCSFunction(get_mGhost), new LuaInterface.LuaCSFunction(set_mGhost)) };
		// "ActionFrameConfig" is the table name scripts use, as in ActionFrameConfig.New().
		LuaScriptMgr.RegisterLib(L, "ActionFrameConfig", typeof(ActionFrameConfig), methods, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as called from native Lua code, which ahead-of-time
	/// compiled builds need for static methods passed as function pointers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateActionFrameConfig(System.IntPtr L)
	{
		// Only a call with no arguments is accepted: ActionFrameConfig.New() builds a default
		// instance, while ActionFrameConfig.New(1), or ActionFrameConfig:New() which passes the
		// table as one argument, raises the error below.
		int argCount = LuaInterface.LuaDLL.lua_gettop(L);
		if (argCount == 0)
		{
			ActionFrameConfig config = new ActionFrameConfig();
			// Pushes the new object so Lua receives it as the single result counted by return 1.
			LuaScriptMgr.PushObject(L, config);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: ActionFrameConfig.New");
		}
		// Reached only after the error branch; 0 tells Lua nothing was pushed.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mId(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. The direct cast throws InvalidCastException for a
		// non-null object of another type, so only a missing object reaches the null branch.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			// The Lua type of slot 1 picks the message: anything but a table is reported as
			// indexing nil, while a table with no matching object gets the unknown-member message.
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mId");
			}
		}
		LuaScriptMgr.Push(L, config.mId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mInterval(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mInterval on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mInterval");
			}
		}
		// mInterval is an int array, so it goes out through PushArray rather than Push.
		LuaScriptMgr.PushArray(L, config.mInterval);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mName(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mName on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mName");
			}
		}
		LuaScriptMgr.Push(L, config.mName);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mClear(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mClear on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mClear");
			}
		}
		LuaScriptMgr.Push(L, config.mClear);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mWeaponType(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mWeaponType on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mWeaponType");
			}
		}
		LuaScriptMgr.Push(L, config.mWeaponType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mGhost(System.IntPtr L)
	{
		// Same lookup and null handling as the other getters, for mGhost.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGhost on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGhost");
			}
		}
		LuaScriptMgr.Push(L, config.mGhost);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mId(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// Setters share the getters' lookup of slot 1 and the same two error messages.
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mId");
			}
		}
		// The assigned value is read from slot 3, and slot 2 is left unread. The cast to int drops
		// any fractional part of the Lua number, so 2.9 stores 2 and -2.9 stores -2.
		config.mId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mInterval(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mInterval on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mInterval");
			}
		}
		// Assigns the array returned for slot 3 in place of the old one; nothing is copied into
		// the existing array.
		config.mInterval = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mName(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mName on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mName");
			}
		}
		// Stores whatever string GetString returns for slot 3, with no check for an empty value.
		config.mName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mClear(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mClear on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mClear");
			}
		}
		// Same truncating int cast as set_mId, so a Lua value of 1.5 stores 1.
		config.mClear = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mWeaponType(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mWeaponType on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mWeaponType");
			}
		}
		// Same truncating int cast; a fractional weapon type such as 3.7 is stored as 3.
		config.mWeaponType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mGhost(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ActionFrameConfig config = (ActionFrameConfig)luaObject;
		if (config == null)
		{
			LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaType != LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mGhost on a nil value");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mGhost");
			}
		}
		// Same truncating int cast as the other int fields; 0.9 stores 0.
		config.mGhost = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
