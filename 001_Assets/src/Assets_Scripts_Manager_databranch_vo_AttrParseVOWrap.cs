/*
 * Makes AttrParseVO usable from Lua scripts by registering a constructor, the instance calls Init,
 * Add, keyLabel and valueLabel, GetClassType, and ten fields under the type's full dotted name.
 * New, Init and Add choose among C# overloads by testing the Lua argument types in a fixed order
 * and calling the first that matches; when nothing matches, a Lua error naming the method is
 * raised. Field accessors take the object from stack slot 1, raise a Lua error when it is absent,
 * and otherwise read or write the member directly. Setters read the new value from slot 3, and six
 * of the fields have no setter, so they are read-only from Lua.
 */
using System;
using LuaInterface;

public class Assets_Scripts_Manager_databranch_vo_AttrParseVOWrap
{
	public Assets_Scripts_Manager_databranch_vo_AttrParseVOWrap()
	{
	}

	/// <summary>
	/// Cached Type returned to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO);



	public static void Register(IntPtr L)
	{
		// Init, Add, keyLabel and valueLabel expect the object itself in slot 1, so Lua scripts
		// call them with colon syntax, e.g. vo:keyLabel().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Add", Add),
			new LuaMethod("keyLabel", keyLabel),
			new LuaMethod("valueLabel", valueLabel),
            new LuaMethod("New", _CreateAssets_Scripts_Manager_databranch_vo_AttrParseVO),
			new LuaMethod("GetClassType", GetClassType)
		};

		// GetType, GetKey, GetValue and GetViewType are registered as fields, not methods, so Lua
		// reads them as values without a call; the four entries with setters take numbers that are
		// cast on write.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("isLock", get_isLock, set_isLock),
			new LuaField("key", get_key, null),
			new LuaField("id", get_id, null),
			new LuaField("value", get_value, null),
			new LuaField("type", get_type, null),
			new LuaField("GetType", get_GetType, set_GetType),
			new LuaField("GetKey", get_GetKey, set_GetKey),
			new LuaField("GetValue", get_GetValue, set_GetValue),
			new LuaField("GetViewType", get_GetViewType, null),
			new LuaField("SpriteName", get_SpriteName, null),
		};

		// Binds regs and fields to the dotted type name in state L, with object as the base type.
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Manager.databranch.vo.AttrParseVO", typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO), regs, fields, typeof(object));
	}

	/// <summary>
	/// Requires exactly one argument and tries MagicAttrInfo, int, AttrParseVO, string, then
	/// ConfigAttriInt, taking the first type CheckTypes accepts. Because int is tested before
	/// string, an argument that passes both checks goes to the int overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateAssets_Scripts_Manager_databranch_vo_AttrParseVO(IntPtr L)
    {
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(MagicAttrInfo)))
		{
			MagicAttrInfo arg0 = (MagicAttrInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(MagicAttrInfo));
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = new Assets.Scripts.Manager.databranch.vo.AttrParseVO(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The (int) cast drops any fraction, so a Lua number 3.7 reaches the int constructor
			// as 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = new Assets.Scripts.Manager.databranch.vo.AttrParseVO(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO)))
		{
			// Builds a new AttrParseVO from an existing one through the constructor overload that
			// takes an AttrParseVO; the argument itself is not returned.
			Assets.Scripts.Manager.databranch.vo.AttrParseVO arg0 = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetNetObject(L, 1, typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO));
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = new Assets.Scripts.Manager.databranch.vo.AttrParseVO(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// Reached only when the argument failed the MagicAttrInfo, int and AttrParseVO checks
			// above.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = new Assets.Scripts.Manager.databranch.vo.AttrParseVO(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Assets.Scripts.Config.vo.ConfigAttriInt)))
		{
			// ConfigAttriInt is tested last, so an argument that passes any earlier check never
			// reaches this overload.
			Assets.Scripts.Config.vo.ConfigAttriInt arg0 = (Assets.Scripts.Config.vo.ConfigAttriInt)LuaScriptMgr.GetNetObject(L, 1, typeof(Assets.Scripts.Config.vo.ConfigAttriInt));
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = new Assets.Scripts.Manager.databranch.vo.AttrParseVO(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Runs for any argument count other than one, or for a single argument that none of
			// the five type checks accepts.
			LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.vo.AttrParseVO.New");
			return 0;
		}
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter below follows the same pattern. It casts slot 1 to AttrParseVO, where an object
	/// of another C# type fails at the cast. It reports a table as an unknown member and any other
	/// null as indexing nil, then pushes the member as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isLock(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLock");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLock on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.isLock);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_key(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index value on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.value);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetType on a nil value");
			}
		}
		// Pushes the AttrParseVO member named GetType, which set_GetType assigns an int to, not
		// the inherited method of the same name.
		LuaScriptMgr.Push(L, obj.GetType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetKey on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.GetKey);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetValue on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.GetValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetViewType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetViewType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetViewType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.GetViewType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpriteName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SpriteName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SpriteName on a nil value");
			}
		}
		// SpriteName has no setter in the field table, so this getter is its only access from Lua.
		LuaScriptMgr.Push(L, obj.SpriteName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isLock(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isLock");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isLock on a nil value");
			}
		}

		// Reads the new value from slot 3 and casts it to uint, so a fraction is dropped, e.g. 2.9
		// is stored as 2.
		obj.isLock = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GetType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetType on a nil value");
			}
		}

		// Same slot-3 read with an int cast, e.g. 5.8 is stored as 5; the GetKey and GetValue
		// setters below work the same way.
		obj.GetType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GetKey(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetKey on a nil value");
			}
		}

		obj.GetKey = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GetValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetValue on a nil value");
			}
		}

		// Like the other setters, this returns 0 because the assignment leaves nothing on the
		// stack for Lua.
		obj.GetValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Reinitialises an existing object from one source. The second argument may be another
	/// AttrParseVO, a ConfigAttriInt or a string, tested in that order, and the first match is
	/// used. It returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO), typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO)))
		{
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.vo.AttrParseVO");
			// Slot 2 is read with GetLuaObject and cast directly, relying on the CheckTypes test
			// above for its type.
			Assets.Scripts.Manager.databranch.vo.AttrParseVO arg0 = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Init(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO), typeof(Assets.Scripts.Config.vo.ConfigAttriInt)))
		{
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.vo.AttrParseVO");
			Assets.Scripts.Config.vo.ConfigAttriInt arg0 = (Assets.Scripts.Config.vo.ConfigAttriInt)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Init(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO), typeof(string)))
		{
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.vo.AttrParseVO");
			// The string branch is tried only after the AttrParseVO and ConfigAttriInt checks
			// fail.
			string arg0 = LuaScriptMgr.GetString(L, 2);
			obj.Init(arg0);
			return 0;
		}
		else
		{
			// Reached when the call does not have exactly the object plus one argument, or when
			// that argument matches none of the three types.
			LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.vo.AttrParseVO.Init");
			return 0;
		}
	}

	/// <summary>
	/// Accepts a ConfigAttriInt or a string as the second argument, tested in that order, and calls
	/// the matching Add overload on the object in slot 1; any other shape raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO), typeof(Assets.Scripts.Config.vo.ConfigAttriInt)))
		{
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.vo.AttrParseVO");
			// As in Init, slot 2 is taken with GetLuaObject and cast, trusting the preceding
			// CheckTypes result.
			Assets.Scripts.Config.vo.ConfigAttriInt arg0 = (Assets.Scripts.Config.vo.ConfigAttriInt)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Add(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Assets.Scripts.Manager.databranch.vo.AttrParseVO), typeof(string)))
		{
			Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.vo.AttrParseVO");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			obj.Add(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.vo.AttrParseVO.Add");
			return 0;
		}
	}

	/// <summary>
	/// CheckArgsCount(L, 1) allows only the object itself, so extra arguments are rejected; the
	/// string from keyLabel is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int keyLabel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.vo.AttrParseVO");
		string o = obj.keyLabel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Mirrors keyLabel, but pushes the string from valueLabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int valueLabel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Assets.Scripts.Manager.databranch.vo.AttrParseVO obj = (Assets.Scripts.Manager.databranch.vo.AttrParseVO)LuaScriptMgr.GetNetObjectSelf(L, 1, "Assets.Scripts.Manager.databranch.vo.AttrParseVO");
		string o = obj.valueLabel();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
