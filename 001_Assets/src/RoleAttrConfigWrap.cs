/// <summary>
/// Exposes RoleAttrConfig to Lua scripts through LuaScriptMgr. Register builds two tables, one of
/// static functions (Get, New, GetClassType) and one of field accessors, each entry pairing a
/// getter callback with a setter callback, and passes both to LuaScriptMgr.RegisterLib. Every
/// callback follows the Lua C-function contract: it receives the state pointer, reads its arguments
/// from numbered stack slots, and returns how many values it pushed. Instance getters take the
/// target object from slot 1 and push one value. Instance setters take the target from slot 1 and
/// the new value from slot 3, and push nothing. The m_dic and dic accessors work on static members
/// and never read a target, and the only state kept in this class is the cached classType.
/// </summary>
public class RoleAttrConfigWrap {
	public RoleAttrConfigWrap() {
	}
	/// <summary>
	/// Cached Type object for RoleAttrConfig. GetClassType pushes this same instance on each call
	/// instead of evaluating typeof again.
	/// </summary>
	private static System.Type classType = typeof(RoleAttrConfig);

	/// <summary>
	/// Registration entry point for one Lua state L. It pushes nothing itself. After it runs, every
	/// script access to the name RoleAttrConfig reaches one of the callbacks listed in the two
	/// tables below.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// Static functions callable on RoleAttrConfig from Lua. The strings are the names scripts
		// see: "Get" maps to Get at the bottom, "New" to _CreateRoleAttrConfig, and "GetClassType"
		// to GetClassType. Renaming a C# callback leaves the script API unchanged, but changing
		// one of these strings breaks every script that uses the old name.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateRoleAttrConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// One entry per exposed member, as a Lua-visible name, a getter and a setter. The names
		// are case-sensitive and follow the C# spelling exactly, so scripts must write
		// defaultweapon, classicon2 and Skill_Main as shown. dic is registered with a null setter,
		// so nothing here writes it from Lua, while m_dic has both directions.
		LuaField[] fields = new LuaField[] {
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Resourceid", get_Resourceid, set_Resourceid),
			new LuaField("Default", get_Default, set_Default),
			new LuaField("Iconid", get_Iconid, set_Iconid),
			new LuaField("Iconid3", get_Iconid3, set_Iconid3),
			new LuaField("Phyle", get_Phyle, set_Phyle),
			new LuaField("defaultweapon", get_defaultweapon, set_defaultweapon),
			new LuaField("mainweapontype", get_mainweapontype, set_mainweapontype),
			new LuaField("subweapontype", get_subweapontype, set_subweapontype),
			new LuaField("classtype", get_classtype, set_classtype),
			new LuaField("classname", get_classname, set_classname),
			new LuaField("classicon", get_classicon, set_classicon),
			new LuaField("classicon2", get_classicon2, set_classicon2),
			new LuaField("CharacterActionID", get_CharacterActionID, set_CharacterActionID),
			new LuaField("DeputyCharacterActionID", get_DeputyCharacterActionID, set_DeputyCharacterActionID),
			new LuaField("Skill_Main", get_Skill_Main, set_Skill_Main),
			new LuaField("Skill_Vice", get_Skill_Vice, set_Skill_Vice),
			new LuaField("Skill_Career", get_Skill_Career, set_Skill_Career),
			new LuaField("Skill_Secret", get_Skill_Secret, set_Skill_Secret),
			new LuaField("Skill_Passive", get_Skill_Passive, set_Skill_Passive),
			new LuaField("DefineEquip", get_DefineEquip, set_DefineEquip),
			new LuaField("DefaultSkill", get_DefaultSkill, set_DefaultSkill),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Binds both tables to the RoleAttrConfig type in one call, under the name RoleAttrConfig,
		// with typeof(object) passed as the base type argument.
		LuaScriptMgr.RegisterLib(L, "RoleAttrConfig", typeof(RoleAttrConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a static callback invoked from native code, which
	/// ahead-of-time compiled Mono targets need for delegates handed to the Lua C library. Every
	/// callback in this class carries it for that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateRoleAttrConfig(System.IntPtr L) {
		// lua_gettop returns the number of values on the stack, which at entry to a C function is
		// its argument count. RoleAttrConfig.New() gives 0.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Only the no-argument form is accepted. RoleAttrConfig.New(5) gives a count of 1 and
		// falls through to the error below.
		if (count == 0) {
			RoleAttrConfig obj = new RoleAttrConfig();
			// The new instance is pushed as the single result, which is why the method returns 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Raises a Lua error naming RoleAttrConfig.New. The return 0 that follows reports that no
		// results were pushed.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: RoleAttrConfig.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		// Pushes the cached Type as the one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for Id. Its shape repeats in every instance getter and setter below. Only the member
	/// name in the messages changes, along with the push or read call used for that member's type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Id(System.IntPtr L) {
		// Slot 1 holds the object being indexed. GetLuaObject resolves it to the C# instance, or
		// to null when slot 1 does not refer to one.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// If slot 1 resolves to a non-null object of some other type, this explicit cast throws
		// InvalidCastException before the null check is reached.
		RoleAttrConfig obj = (RoleAttrConfig)o;

		// A null target triggers a Lua error. The wording depends on the Lua type actually found
		// in slot 1.
		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// Only a Lua table in slot 1 produces "unknown member name". Every other type lands in
			// the else branch, including nil, numbers and strings. A number in slot 1 therefore
			// also reports "on a nil value".
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Pushes the current Id as one result, matching the return 1.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Name");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Name travels as a Lua string. The matching setter reads it back with GetString.
		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Resourceid(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Resourceid");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Resourceid on a nil value");
			}
		}

		// Resourceid is numeric. Its setter reads a number and casts it to int, so the value Lua
		// reads back is always a whole number.
		LuaScriptMgr.Push(L, obj.Resourceid);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Default(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Default");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Default on a nil value");
			}
		}

		// Default follows the same numeric round trip as Id and Resourceid.
		LuaScriptMgr.Push(L, obj.Default);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Iconid(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Iconid");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Iconid on a nil value");
			}
		}

		// Iconid and Iconid3 cross as strings. Their setters use GetString, not GetNumber, so a
		// script must assign text to them.
		LuaScriptMgr.Push(L, obj.Iconid);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Iconid3(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Iconid3");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Iconid3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Iconid3);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Phyle(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Phyle");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Phyle on a nil value");
			}
		}

		// Phyle is numeric and is stored through the same int cast as Id.
		LuaScriptMgr.Push(L, obj.Phyle);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_defaultweapon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name defaultweapon");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index defaultweapon on a nil value");
			}
		}

		// defaultweapon, mainweapontype and subweapontype are all numeric fields with int-cast
		// setters.
		LuaScriptMgr.Push(L, obj.defaultweapon);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mainweapontype(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mainweapontype");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mainweapontype on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mainweapontype);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_subweapontype(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name subweapontype");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index subweapontype on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.subweapontype);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_classtype(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name classtype");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index classtype on a nil value");
			}
		}

		// classtype is numeric, while classname, classicon and classicon2 that follow are strings
		// set through GetString.
		LuaScriptMgr.Push(L, obj.classtype);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_classname(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name classname");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index classname on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.classname);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_classicon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name classicon");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index classicon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.classicon);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_classicon2(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name classicon2");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index classicon2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.classicon2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CharacterActionID(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name CharacterActionID");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index CharacterActionID on a nil value");
			}
		}

		// Array fields use PushArray instead of Push, so scripts receive them in array form.
		// CharacterActionID, DeputyCharacterActionID and the five Skill_ lists all pair PushArray
		// here with GetArrayNumber<int> in their setters.
		LuaScriptMgr.PushArray(L, obj.CharacterActionID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DeputyCharacterActionID(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DeputyCharacterActionID");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DeputyCharacterActionID on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.DeputyCharacterActionID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Skill_Main(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Main");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Main on a nil value");
			}
		}

		// Skill_Main, Skill_Vice, Skill_Career, Skill_Secret and Skill_Passive share this exact
		// getter shape, differing only in the member pushed.
		LuaScriptMgr.PushArray(L, obj.Skill_Main);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Skill_Vice(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Vice");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Vice on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.Skill_Vice);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Skill_Career(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Career");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Career on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.Skill_Career);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Skill_Secret(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Secret");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Secret on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.Skill_Secret);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Skill_Passive(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Passive");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Passive on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.Skill_Passive);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DefineEquip(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DefineEquip");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DefineEquip on a nil value");
			}
		}

		// DefineEquip uses the scalar Push, and its setter uses GetString, so it crosses as a
		// string rather than as an array.
		LuaScriptMgr.Push(L, obj.DefineEquip);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DefaultSkill(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DefaultSkill");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DefaultSkill on a nil value");
			}
		}

		// DefaultSkill is pushed with PushArray like the skill lists. Its setter, however, reads
		// it through GetArrayObject<int[]>, so the two directions use different conversions.
		LuaScriptMgr.PushArray(L, obj.DefaultSkill);
		return 1;
	}

	/// <summary>
	/// Static getter. m_dic belongs to the class rather than an instance, so slot 1 is never read,
	/// and no null check or error path exists here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_dic(System.IntPtr L) {
		// PushObject is used for the dictionary, the same call New and Get use for instances.
		LuaScriptMgr.PushObject(L, RoleAttrConfig.m_dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dic(System.IntPtr L) {
		// dic has no setter registered, so this getter is its only Lua access. Like get_m_dic, it
		// ignores slot 1.
		LuaScriptMgr.PushObject(L, RoleAttrConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setter for Id. It runs the same target check as the getters, then reads the assigned value
	/// from slot 3. Slot 2 is not read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Id(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// The int cast drops any fraction toward zero. Assigning 3.9 from Lua stores 3, and -2.5
		// stores -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		// An assignment pushes no results, so the count is 0.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Name(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Name");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// GetString reads slot 3 as text for Name.
		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Resourceid(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Resourceid");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Resourceid on a nil value");
			}
		}

		// Same numeric path as Id: 12.0 stores 12 and 12.6 stores 12.
		obj.Resourceid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Default(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Default");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Default on a nil value");
			}
		}

		// Default is stored through the same truncating cast.
		obj.Default = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Iconid(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Iconid");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Iconid on a nil value");
			}
		}

		// Iconid is taken from slot 3 as a string, matching the string push in get_Iconid.
		obj.Iconid = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Iconid3(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Iconid3");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Iconid3 on a nil value");
			}
		}

		// Iconid3 mirrors Iconid and is stored from a string.
		obj.Iconid3 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Phyle(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Phyle");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Phyle on a nil value");
			}
		}

		// Phyle is read as a number and truncated to int.
		obj.Phyle = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_defaultweapon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name defaultweapon");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index defaultweapon on a nil value");
			}
		}

		// defaultweapon is read as a number and truncated to int, like the other numeric fields.
		obj.defaultweapon = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mainweapontype(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mainweapontype");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mainweapontype on a nil value");
			}
		}

		// mainweapontype uses the numeric path. subweapontype below is identical apart from the
		// member name.
		obj.mainweapontype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_subweapontype(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name subweapontype");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index subweapontype on a nil value");
			}
		}

		obj.subweapontype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_classtype(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name classtype");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index classtype on a nil value");
			}
		}

		// classtype is the only numeric member in the class* group. The three that follow are
		// strings.
		obj.classtype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_classname(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name classname");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index classname on a nil value");
			}
		}

		// classname is taken from slot 3 as text.
		obj.classname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_classicon(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name classicon");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index classicon on a nil value");
			}
		}

		// classicon and classicon2 below are both set from strings in slot 3.
		obj.classicon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_classicon2(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name classicon2");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index classicon2 on a nil value");
			}
		}

		obj.classicon2 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CharacterActionID(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name CharacterActionID");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index CharacterActionID on a nil value");
			}
		}

		// GetArrayNumber<int> converts the Lua value in slot 3 into an int array and replaces the
		// whole field. The same call fills every array setter except DefaultSkill.
		obj.CharacterActionID = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DeputyCharacterActionID(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DeputyCharacterActionID");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DeputyCharacterActionID on a nil value");
			}
		}

		// DeputyCharacterActionID is replaced as a whole array, as in set_CharacterActionID.
		obj.DeputyCharacterActionID = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Skill_Main(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Main");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Main on a nil value");
			}
		}

		// Each Skill_ setter replaces the entire array at once. There is no path here for changing
		// a single element from Lua.
		obj.Skill_Main = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Skill_Vice(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Vice");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Vice on a nil value");
			}
		}

		// Skill_Vice uses the same GetArrayNumber<int> conversion as Skill_Main.
		obj.Skill_Vice = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Skill_Career(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Career");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Career on a nil value");
			}
		}

		// Skill_Career uses the same whole-array replacement.
		obj.Skill_Career = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Skill_Secret(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Secret");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Secret on a nil value");
			}
		}

		// Skill_Secret uses the same whole-array replacement.
		obj.Skill_Secret = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Skill_Passive(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skill_Passive");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skill_Passive on a nil value");
			}
		}

		// Skill_Passive uses the same whole-array replacement, ending the run of int-array
		// setters.
		obj.Skill_Passive = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DefineEquip(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DefineEquip");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DefineEquip on a nil value");
			}
		}

		// DefineEquip is stored as a string from slot 3, matching its scalar getter.
		obj.DefineEquip = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DefaultSkill(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrConfig obj = (RoleAttrConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name DefaultSkill");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index DefaultSkill on a nil value");
			}
		}

		// Unlike the other array setters, DefaultSkill is read with GetArrayObject<int[]>. Each
		// element of the Lua value is therefore converted to an int[] object rather than to a
		// number.
		obj.DefaultSkill = LuaScriptMgr.GetArrayObject<int[]>(L, 3);
		return 0;
	}

	/// <summary>
	/// Static setter. It replaces the dictionary shared by the whole class, needs no target object,
	/// and never checks slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_dic(System.IntPtr L) {
		// GetNetObject is asked for a Dictionary<int, RoleAttrConfig> from slot 3. The explicit
		// cast assigns the result to the static field, so everything that reads
		// RoleAttrConfig.m_dic afterwards sees the new dictionary.
		RoleAttrConfig.m_dic = (System.Collections.Generic.Dictionary<int, RoleAttrConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RoleAttrConfig>));
		return 0;
	}

	/// <summary>
	/// Lua-callable RoleAttrConfig.Get(id). It forwards a numeric key to the C# static Get and
	/// returns that method's result to the script.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L) {
		// Checks the argument count against 1 before slot 1 is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Here slot 1 is the id argument itself, not a target object. The int cast truncates it,
		// so Get(10.7) looks up 10.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		RoleAttrConfig obj = RoleAttrConfig.Get(arg0);
		// The looked-up object is pushed as the single return value, hence return 1.
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}
}
