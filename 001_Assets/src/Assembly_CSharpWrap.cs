/*
 * Exposes three C# classes to Lua through LuaInterface: each wrapper's Register builds a table of
 * named method callbacks and a table of field getter/setter pairs, then passes both to
 * LuaScriptMgr.RegisterLib under the class name together with a base type. Every callback is a
 * private static LuaCSFunction, so Lua reaches them only through those tables. Field callbacks
 * take the indexed object from stack slot 1, and setters take the new value from slot 3. Method
 * callbacks check the argument count, fetch self with GetNetObjectSelf and forward to the C#
 * method. The two message wrappers name BaseMsg as base, while the config wrapper names object and
 * also reaches static members.
 */
using LuaInterface;

/// <summary>
/// Holds no state of its own; the empty constructor and the static callbacks only adapt
/// PartnerNumberInfo for Lua.
/// </summary>
public class PartnerNumberInfoWrap
{
	public PartnerNumberInfoWrap() {}

	/// <summary>
	/// Cached once per wrapper and handed back unchanged by GetClassType.
	/// </summary>
	static System.Type classType = typeof(PartnerNumberInfo);

	public static void Register(System.IntPtr L)
	{
		// Maps the names Lua scripts call to callbacks; a script creates an instance with New,
		// which runs _CreatePartnerNumberInfo, not the C# constructor directly.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreatePartnerNumberInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field gets both a getter and a setter, so Lua can read and assign id, equip and
		// showWeaponType.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("equip", get_equip, set_equip),
			new LuaField("showWeaponType", get_showWeaponType, set_showWeaponType),
		};

		// BaseMsg is named as the base type, which distinguishes the message wrappers from the
		// config wrapper below, which names object.
		LuaScriptMgr.RegisterLib(L, "PartnerNumberInfo", typeof(PartnerNumberInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePartnerNumberInfo(System.IntPtr L)
	{
		// New accepts no arguments: PartnerNumberInfo.New() leaves a stack count of 0 and pushes
		// one new object, while New(5) gives a count of 1 and raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PartnerNumberInfo obj = new PartnerNumberInfo();
			LuaScriptMgr.PushObject(L, obj);
			// The returned int is the number of values left on the Lua stack for the caller, here
			// the single new object.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: PartnerNumberInfo.New");
		}

		// Reports zero results on the error path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the System.Type stored in classType as one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		// Slot 1 is the object being indexed; when it does not resolve to a PartnerNumberInfo,
		// lua_type decides which error is raised: a Lua table yields "unknown member name", and
		// anything else, such as nil, yields "attempt to index".
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PartnerNumberInfo obj = (PartnerNumberInfo)o;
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

		// Pushes id as the single result.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equip(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PartnerNumberInfo obj = (PartnerNumberInfo)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equip on a nil value");
			}
		}

		// equip is pushed with PushObject, as a .NET object rather than a number, because it is a
		// List<EquipInfo>.
		LuaScriptMgr.PushObject(L, obj.equip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showWeaponType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PartnerNumberInfo obj = (PartnerNumberInfo)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showWeaponType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showWeaponType on a nil value");
			}
		}

		// Pushes showWeaponType as the single result.
		LuaScriptMgr.Push(L, obj.showWeaponType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		// Setters follow the same null check as getters, but read the assigned value from slot 3,
		// the value position of an assignment such as info.id = v.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PartnerNumberInfo obj = (PartnerNumberInfo)o;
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

		// The Lua number arrives as a double and the cast drops its fraction, so 7.9 is stored as
		// 7.
		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equip(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PartnerNumberInfo obj = (PartnerNumberInfo)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name equip");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index equip on a nil value");
			}
		}

		// The value in slot 3 is fetched as a List<EquipInfo> and replaces the whole list, not
		// individual entries.
		obj.equip = (System.Collections.Generic.List<EquipInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<EquipInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showWeaponType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PartnerNumberInfo obj = (PartnerNumberInfo)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name showWeaponType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index showWeaponType on a nil value");
			}
		}

		// Same conversion as id: a Lua value of 2.5 is stored as 2.
		obj.showWeaponType = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(System.IntPtr L)
	{
		// Expects exactly self plus a stream, so info:Read(stream) passes 2 stack values; any
		// other count is rejected before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PartnerNumberInfo obj = (PartnerNumberInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "PartnerNumberInfo");
		CReadStream arg0 = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
		// Forwards to the C# Read with the CReadStream from slot 2 and pushes no results.
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Mirrors Read: self from slot 1, a CWriteStream from slot 2, and exactly 2 arguments.
		PartnerNumberInfo obj = (PartnerNumberInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "PartnerNumberInfo");
		CWriteStream arg0 = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
/// <summary>
/// Same pattern as PartnerNumberInfoWrap, but for PartnerTeamInfo, whose single field roles holds a
/// list of PartnerNumberInfo objects.
/// </summary>
public class PartnerTeamInfoWrap
{
	public PartnerTeamInfoWrap() {}

	/// <summary>
	/// Returned unchanged by this wrapper's GetClassType.
	/// </summary>
	static System.Type classType = typeof(PartnerTeamInfo);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreatePartnerTeamInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// roles is the only field and is both readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("roles", get_roles, set_roles),
		};

		// Also registered with BaseMsg as its base type.
		LuaScriptMgr.RegisterLib(L, "PartnerTeamInfo", typeof(PartnerTeamInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePartnerTeamInfo(System.IntPtr L)
	{
		// Only a zero-argument New succeeds, as with PartnerNumberInfo.New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PartnerTeamInfo obj = new PartnerTeamInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: PartnerTeamInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roles(System.IntPtr L)
	{
		// Same slot-1 check: a table produces "unknown member name roles", and a nil or other
		// value produces "attempt to index roles on a nil value".
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PartnerTeamInfo obj = (PartnerTeamInfo)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roles");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roles on a nil value");
			}
		}

		// The list is pushed as a .NET object, so Lua works with a List<PartnerNumberInfo>, not a
		// Lua table.
		LuaScriptMgr.PushObject(L, obj.roles);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roles(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PartnerTeamInfo obj = (PartnerTeamInfo)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roles");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roles on a nil value");
			}
		}

		// Slot 3 must convert to a List<PartnerNumberInfo>; the assignment replaces the whole
		// roles list.
		obj.roles = (System.Collections.Generic.List<PartnerNumberInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<PartnerNumberInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(System.IntPtr L)
	{
		// Exactly 2 arguments: self and a CReadStream.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PartnerTeamInfo obj = (PartnerTeamInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "PartnerTeamInfo");
		CReadStream arg0 = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(System.IntPtr L)
	{
		// Exactly 2 arguments: self and a CWriteStream.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PartnerTeamInfo obj = (PartnerTeamInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "PartnerTeamInfo");
		CWriteStream arg0 = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
/// <summary>
/// Wraps Partnerstarsconfig, which unlike the message types has static members: a lookup method Get
/// and the dictionaries m_dic and dic.
/// </summary>
public class PartnerstarsconfigWrap
{
	public PartnerstarsconfigWrap() {}

	static System.Type classType = typeof(Partnerstarsconfig);

	public static void Register(System.IntPtr L)
	{
		// dic_Serialize, CollectStr and Write are instance calls that take self in slot 1, while
		// Get is static and reads its key from slot 1.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreatePartnerstarsconfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Most fields pair a getter with a setter; dic gets a null setter, so Lua can read it but
		// has no callback to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("PartnerId", get_PartnerId, set_PartnerId),
			new LuaField("PartnerStar", get_PartnerStar, set_PartnerStar),
			new LuaField("IncreaseStarMaterial", get_IncreaseStarMaterial, set_IncreaseStarMaterial),
			new LuaField("StarStrongCoefficient", get_StarStrongCoefficient, set_StarStrongCoefficient),
			new LuaField("StarStrongCoefficient2", get_StarStrongCoefficient2, set_StarStrongCoefficient2),
			new LuaField("playerAttr", get_playerAttr, set_playerAttr),
			new LuaField("levellimit", get_levellimit, set_levellimit),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The base type is object, not BaseMsg, and no stream Read is registered.
		LuaScriptMgr.RegisterLib(L, "Partnerstarsconfig", typeof(Partnerstarsconfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePartnerstarsconfig(System.IntPtr L)
	{
		// Only the zero-argument form Partnerstarsconfig.New() creates an instance.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Partnerstarsconfig obj = new Partnerstarsconfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Partnerstarsconfig.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		// Same slot-1 lookup and error choice as the other wrappers' getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerId on a nil value");
			}
		}

		// Pushes PartnerId as the single result.
		LuaScriptMgr.Push(L, obj.PartnerId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartnerStar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PartnerStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IncreaseStarMaterial(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IncreaseStarMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IncreaseStarMaterial on a nil value");
			}
		}

		// PushArray is used because this field is an array, and set_IncreaseStarMaterial fills it
		// back with GetArrayString.
		LuaScriptMgr.PushArray(L, obj.IncreaseStarMaterial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StarStrongCoefficient(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StarStrongCoefficient");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StarStrongCoefficient on a nil value");
			}
		}

		// Pushes StarStrongCoefficient as the single result.
		LuaScriptMgr.Push(L, obj.StarStrongCoefficient);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StarStrongCoefficient2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StarStrongCoefficient2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StarStrongCoefficient2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.StarStrongCoefficient2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerAttr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerAttr on a nil value");
			}
		}

		// Same array push as IncreaseStarMaterial; the matching setter also uses GetArrayString.
		LuaScriptMgr.PushArray(L, obj.playerAttr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levellimit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levellimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levellimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.levellimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(System.IntPtr L)
	{
		// Reads a static field and ignores slot 1, so the result is the same for any object it is
		// reached through.
		LuaScriptMgr.PushObject(L, Partnerstarsconfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(System.IntPtr L)
	{
		// Also static and independent of slot 1; this getter is the only way Lua reaches dic.
		LuaScriptMgr.PushObject(L, Partnerstarsconfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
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

		// The cast drops the fraction of the Lua number, so 3.7 is stored as 3.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartnerId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerId on a nil value");
			}
		}

		obj.PartnerId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartnerStar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PartnerStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PartnerStar on a nil value");
			}
		}

		obj.PartnerStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IncreaseStarMaterial(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IncreaseStarMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IncreaseStarMaterial on a nil value");
			}
		}

		// The array in slot 3 is converted with GetArrayString and replaces the whole field.
		obj.IncreaseStarMaterial = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StarStrongCoefficient(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StarStrongCoefficient");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StarStrongCoefficient on a nil value");
			}
		}

		obj.StarStrongCoefficient = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StarStrongCoefficient2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name StarStrongCoefficient2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index StarStrongCoefficient2 on a nil value");
			}
		}

		// Same truncating int conversion as the other numeric setters.
		obj.StarStrongCoefficient2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerAttr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerAttr on a nil value");
			}
		}

		// Converted with GetArrayString, like IncreaseStarMaterial.
		obj.playerAttr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levellimit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerstarsconfig obj = (Partnerstarsconfig)o;
		if (obj == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name levellimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index levellimit on a nil value");
			}
		}

		// A Lua value of 40.9 becomes 40 here.
		obj.levellimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(System.IntPtr L)
	{
		// Assigns the static dictionary itself, so the change applies to the whole class rather
		// than one instance; slot 1 is not checked.
		Partnerstarsconfig.m_dic = (System.Collections.Generic.Dictionary<int, Partnerstarsconfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Partnerstarsconfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(System.IntPtr L)
	{
		// Takes self plus one string, so cfg:dic_Serialize(s) passes 2 stack values; the returned
		// Dictionary<object, object> is pushed as one result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Partnerstarsconfig obj = (Partnerstarsconfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "Partnerstarsconfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		// Static lookup with one argument and no self, called as Partnerstarsconfig.Get(12): slot
		// 1 holds 12, which is cast to int before Partnerstarsconfig.Get runs, and its return
		// value is pushed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Partnerstarsconfig o = Partnerstarsconfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(System.IntPtr L)
	{
		// Takes self and a List<string> from slot 2 and forwards it to CollectStr, with no result
		// pushed back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Partnerstarsconfig obj = (Partnerstarsconfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "Partnerstarsconfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(System.IntPtr L)
	{
		// Takes 3 arguments, unlike the 2-argument message Write: self, a System.IO.BinaryWriter
		// from slot 2 and a List<string> from slot 3, both passed on to the C# Write.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Partnerstarsconfig obj = (Partnerstarsconfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "Partnerstarsconfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0,arg1);
		return 0;
	}
}
