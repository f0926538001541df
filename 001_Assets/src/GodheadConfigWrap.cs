/*
 * Exposes GodheadConfig to Lua scripts. Register builds a table of callable members and a table of
 * fields from native callbacks, then hands both to LuaScriptMgr.RegisterLib under the global name
 * GodheadConfig. Every callback receives the Lua state pointer, reads its arguments from the Lua
 * stack by index and calls into GodheadConfig. It then pushes any result and returns how many
 * values it pushed. Instance field getters read the target object from stack slot 1, while setters
 * read the new value from slot 3, following the __newindex argument order of object, key, value.
 * The static dictionaries m_dic and dic are read without any instance, and Register has to run on
 * a state before scripts can use any of these names.
 */
using System;
using LuaInterface;


public class GodheadConfigWrap
{
    public GodheadConfigWrap() { }

	/// <summary>
	/// The Type pushed by GetClassType; it is computed once, when the class is first used.
	/// </summary>
	private static Type classType = typeof(GodheadConfig);

    /// <summary>
    /// The string in each entry is the name scripts use, and it need not match the C# callback: New
    /// maps to _CreateGodheadConfig. Renaming a string therefore changes the Lua-side API without
    /// touching any C# caller.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // dic_Serialize, CollectStr and Write expect the instance in slot 1, so scripts call them
        // with colon syntax. Get and New read no instance, and GetClassType reads no arguments at
        // all.
        LuaMethod[] members = new LuaMethod[]
        {
			new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(Write)),
			new LuaMethod("New", new LuaCSFunction(_CreateGodheadConfig)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

        // Each entry pairs a getter with a setter for one GodheadConfig field. Array fields use
        // PushArray in the getter and GetArrayNumber or GetArrayString in the setter, so an
        // entry's callbacks must match the field's C# type.
        LuaField[] fields = new LuaField[]
        {
			new LuaField("GodheadID", new LuaCSFunction(get_GodheadID), new LuaCSFunction(set_GodheadID)),
			new LuaField("InitialStar", new LuaCSFunction(get_InitialStar), new LuaCSFunction(set_InitialStar)),
			new LuaField("SkillID", new LuaCSFunction(get_SkillID), new LuaCSFunction(set_SkillID)),
			new LuaField("GroupID", new LuaCSFunction(get_GroupID), new LuaCSFunction(set_GroupID)),
			new LuaField("Quality", new LuaCSFunction(get_Quality), new LuaCSFunction(set_Quality)),
			new LuaField("GodheadType", new LuaCSFunction(get_GodheadType), new LuaCSFunction(set_GodheadType)),
			new LuaField("CanWear", new LuaCSFunction(get_CanWear), new LuaCSFunction(set_CanWear)),
			new LuaField("CanRaise", new LuaCSFunction(get_CanRaise), new LuaCSFunction(set_CanRaise)),
			new LuaField("Godheadname", new LuaCSFunction(get_Godheadname), new LuaCSFunction(set_Godheadname)),
			new LuaField("Godheadicon", new LuaCSFunction(get_Godheadicon), new LuaCSFunction(set_Godheadicon)),
			new LuaField("modelid", new LuaCSFunction(get_modelid), new LuaCSFunction(set_modelid)),
			new LuaField("tips", new LuaCSFunction(get_tips), new LuaCSFunction(set_tips)),
			new LuaField("swordmodelconfig", new LuaCSFunction(get_swordmodelconfig), new LuaCSFunction(set_swordmodelconfig)),
			new LuaField("boxmodelconfig", new LuaCSFunction(get_boxmodelconfig), new LuaCSFunction(set_boxmodelconfig)),
			new LuaField("bowmodelconfig", new LuaCSFunction(get_bowmodelconfig), new LuaCSFunction(set_bowmodelconfig)),
			new LuaField("jademodelconfig", new LuaCSFunction(get_jademodelconfig), new LuaCSFunction(set_jademodelconfig)),
			new LuaField("daggermodelconfig", new LuaCSFunction(get_daggermodelconfig), new LuaCSFunction(set_daggermodelconfig)),
			new LuaField("chainmanmodelconfig", new LuaCSFunction(get_chainmanmodelconfig), new LuaCSFunction(set_chainmanmodelconfig)),
			new LuaField("crossbowmodelconfig", new LuaCSFunction(get_crossbowmodelconfig), new LuaCSFunction(set_crossbowmodelconfig)),
			new LuaField("chainwomanmodelconfig", new LuaCSFunction(get_chainwomanmodelconfig), new LuaCSFunction(set_chainwomanmodelconfig)),
			new LuaField("ActionPath", new LuaCSFunction(get_ActionPath), new LuaCSFunction(set_ActionPath)),
			new LuaField("Action", new LuaCSFunction(get_Action), new LuaCSFunction(set_Action)),
			new LuaField("InitExp", new LuaCSFunction(get_InitExp), new LuaCSFunction(set_InitExp)),
			new LuaField("GetWay", new LuaCSFunction(get_GetWay), new LuaCSFunction(set_GetWay)),
			new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
			new LuaField("dic", new LuaCSFunction(get_dic), null),
		};

		// Registers both tables with System.Object as the base type. dic is listed with a null
		// setter, so this class gives it no Lua write path, unlike m_dic.
		LuaScriptMgr.RegisterLib(L, "GodheadConfig", typeof(GodheadConfig), members, fields, typeof(System.Object));
    }

	/// <summary>
	/// Backs GodheadConfig.New and offers only the parameterless constructor. GodheadConfig.New()
	/// has a count of 0, pushes a fresh object and returns 1. GodheadConfig.New(5) has a count of 1
	/// and takes the error branch instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGodheadConfig(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack for this call.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GodheadConfig obj = new GodheadConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error reports the bad call to the script as a Lua error carrying this message.
			LuaDLL.luaL_error(L, "invalid arguments to method: GodheadConfig.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the cached classType as the single result and ignores any arguments on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for GodheadID. Slot 1 holds the object being indexed, and the value is pushed with
	/// LuaScriptMgr.Push as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GodheadID(IntPtr L)
	{
		// GetLuaObject returns the object behind slot 1; a null result leads into the error branch
		// below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		// The two messages tell apart indexing a plain Lua table, reported as an unknown member,
		// and indexing anything else, reported as indexing a nil value.
		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GodheadID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GodheadID on a nil value");
			}
		}

		// Returning 1 tells Lua that exactly one value, the field's value, was pushed.
		LuaScriptMgr.Push(L, obj.GodheadID);
		return 1;
	}

	/// <summary>
	/// Getter for InitialStar. It runs the same slot 1 check as get_GodheadID, then pushes the
	/// stored value as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitialStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InitialStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InitialStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.InitialStar);
		return 1;
	}

	/// <summary>
	/// Getter for the SkillID array. PushArray is used instead of Push so the whole array goes to
	/// Lua as a single value, which mirrors set_SkillID building an int array from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillID on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.SkillID);
		return 1;
	}

	/// <summary>
	/// Getter for GroupID. set_GroupID stores it through an int cast, so scripts read back the
	/// truncated number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GroupID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GroupID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GroupID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GroupID);
		return 1;
	}

	/// <summary>
	/// Getter for Quality, with the same slot 1 check and single pushed result as the other scalar
	/// getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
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

	/// <summary>
	/// Getter for GodheadType. Like Quality, it is written by its setter as a truncated int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GodheadType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GodheadType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GodheadType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.GodheadType);
		return 1;
	}

	/// <summary>
	/// Getter for CanWear. set_CanWear stores it through an int cast, so it is numeric rather than
	/// a boolean. Lua treats even 0 as true in a condition, so scripts have to compare the value
	/// explicitly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanWear(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanWear");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanWear on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CanWear);
		return 1;
	}

	/// <summary>
	/// Getter for CanRaise. It is numeric like CanWear, so a pushed 0 still counts as true in a
	/// plain Lua condition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanRaise(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanRaise");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanRaise on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CanRaise);
		return 1;
	}

	/// <summary>
	/// Getter for the Godheadname string, which set_Godheadname fills through GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Godheadname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Godheadname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Godheadname on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Godheadname);
		return 1;
	}

	/// <summary>
	/// Getter for the Godheadicon string, which set_Godheadicon fills through GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Godheadicon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Godheadicon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Godheadicon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Godheadicon);
		return 1;
	}

	/// <summary>
	/// Getter for the modelid array, pushed whole through PushArray. The matching setter reads an
	/// int array with GetArrayNumber&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_modelid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name modelid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index modelid on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.modelid);
		return 1;
	}

	/// <summary>
	/// Getter for the tips string, pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tips on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tips);
		return 1;
	}

	/// <summary>
	/// Getter for the swordmodelconfig float array. The eight model config getters from here to
	/// get_chainwomanmodelconfig differ only in the field they read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swordmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swordmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index swordmodelconfig on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.swordmodelconfig);
		return 1;
	}

	/// <summary>
	/// Getter for the boxmodelconfig float array, pushed whole through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boxmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxmodelconfig on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.boxmodelconfig);
		return 1;
	}

	/// <summary>
	/// Getter for the bowmodelconfig float array, pushed whole through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bowmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bowmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bowmodelconfig on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.bowmodelconfig);
		return 1;
	}

	/// <summary>
	/// Getter for the jademodelconfig float array, pushed whole through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jademodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name jademodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index jademodelconfig on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.jademodelconfig);
		return 1;
	}

	/// <summary>
	/// Getter for the daggermodelconfig float array, pushed whole through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_daggermodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daggermodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daggermodelconfig on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.daggermodelconfig);
		return 1;
	}

	/// <summary>
	/// Getter for the chainmanmodelconfig float array, pushed whole through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chainmanmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chainmanmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chainmanmodelconfig on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.chainmanmodelconfig);
		return 1;
	}

	/// <summary>
	/// Getter for the crossbowmodelconfig float array, pushed whole through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_crossbowmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name crossbowmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index crossbowmodelconfig on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.crossbowmodelconfig);
		return 1;
	}

	/// <summary>
	/// Getter for the chainwomanmodelconfig float array, pushed whole through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chainwomanmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chainwomanmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chainwomanmodelconfig on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.chainwomanmodelconfig);
		return 1;
	}

	/// <summary>
	/// Getter for the ActionPath string, pushed with Push rather than PushArray because it is a
	/// single string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActionPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActionPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActionPath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ActionPath);
		return 1;
	}

	/// <summary>
	/// Getter for Action, a string array that set_Action builds with GetArrayString, so it goes out
	/// through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Action(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Action");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Action on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.Action);
		return 1;
	}

	/// <summary>
	/// Getter for InitExp, which its setter stores as a truncated int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InitExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InitExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.InitExp);
		return 1;
	}

	/// <summary>
	/// Getter for GetWay, a string array pushed through PushArray to match set_GetWay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetWay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetWay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetWay on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.GetWay);
		return 1;
	}

	/// <summary>
	/// m_dic is static, so this getter reads no instance from slot 1 and has no nil check. It
	/// pushes whatever GodheadConfig.m_dic currently holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GodheadConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Like get_m_dic, this reads a static and ignores slot 1. Register pairs it with a null
	/// setter, so dic has no Lua write path here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GodheadConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setter for GodheadID. Under __newindex the stack holds object, key and value, so the new
	/// value sits in slot 3 and slot 2 is the key name. GetNumber returns a double, and the int
	/// cast truncates toward zero: 12.9 becomes 12 and -3.5 becomes -3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GodheadID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GodheadID on a nil value");
			}
		}

		obj.GodheadID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for InitialStar, with the same slot 3 read and truncation as set_GodheadID: 2.5 is
	/// stored as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitialStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InitialStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InitialStar on a nil value");
			}
		}

		obj.InitialStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for SkillID. It builds an int array from the Lua value in slot 3 and assigns it as
	/// the new SkillID array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkillID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkillID on a nil value");
			}
		}

		obj.SkillID = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for GroupID. Slot 3 is truncated to int, so 7.99 becomes 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GroupID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GroupID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GroupID on a nil value");
			}
		}

		obj.GroupID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for Quality. Slot 3 is read as a number and truncated toward zero before it is
	/// stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Quality(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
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

	/// <summary>
	/// Setter for GodheadType, with the same slot 3 read and int truncation as the other scalar
	/// setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GodheadType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GodheadType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GodheadType on a nil value");
			}
		}

		obj.GodheadType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for CanWear. A Lua boolean is not written here; the value goes through GetNumber and
	/// an int cast, so scripts pass numbers such as 0 or 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CanWear(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanWear");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanWear on a nil value");
			}
		}

		obj.CanWear = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for CanRaise, which takes a number in slot 3 like set_CanWear and truncates it to
	/// int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CanRaise(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanRaise");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanRaise on a nil value");
			}
		}

		obj.CanRaise = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for Godheadname. GetString reads slot 3 as text and assigns it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Godheadname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Godheadname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Godheadname on a nil value");
			}
		}

		obj.Godheadname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for Godheadicon, read from slot 3 with GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Godheadicon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Godheadicon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Godheadicon on a nil value");
			}
		}

		obj.Godheadicon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for modelid. GetArrayNumber&lt;int&gt; builds an int array from slot 3, matching the
	/// PushArray in get_modelid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_modelid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name modelid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index modelid on a nil value");
			}
		}

		obj.modelid = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tips, read from slot 3 with GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tips(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tips");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tips on a nil value");
			}
		}

		obj.tips = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for swordmodelconfig. Slot 3 is read as a float array, and because Lua numbers are
	/// doubles each element is narrowed: 0.1 is stored as the nearest float, about 0.100000001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swordmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name swordmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index swordmodelconfig on a nil value");
			}
		}

		obj.swordmodelconfig = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for boxmodelconfig; it reads a float array from slot 3 with the same narrowing as
	/// set_swordmodelconfig.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boxmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boxmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boxmodelconfig on a nil value");
			}
		}

		obj.boxmodelconfig = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for bowmodelconfig; it reads a float array from slot 3 and replaces the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bowmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bowmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bowmodelconfig on a nil value");
			}
		}

		obj.bowmodelconfig = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for jademodelconfig; it reads a float array from slot 3 and replaces the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jademodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name jademodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index jademodelconfig on a nil value");
			}
		}

		obj.jademodelconfig = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for daggermodelconfig; it reads a float array from slot 3 and replaces the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_daggermodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name daggermodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index daggermodelconfig on a nil value");
			}
		}

		obj.daggermodelconfig = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for chainmanmodelconfig; it reads a float array from slot 3 and replaces the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chainmanmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chainmanmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chainmanmodelconfig on a nil value");
			}
		}

		obj.chainmanmodelconfig = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for crossbowmodelconfig; it reads a float array from slot 3 and replaces the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_crossbowmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name crossbowmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index crossbowmodelconfig on a nil value");
			}
		}

		obj.crossbowmodelconfig = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for chainwomanmodelconfig, the last of the eight model config setters; each one reads
	/// a float array from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chainwomanmodelconfig(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chainwomanmodelconfig");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chainwomanmodelconfig on a nil value");
			}
		}

		obj.chainwomanmodelconfig = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for ActionPath, a single string read from slot 3 with GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActionPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActionPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActionPath on a nil value");
			}
		}

		obj.ActionPath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for Action. GetArrayString builds a string array from slot 3, and get_Action hands
	/// the same field back through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Action(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Action");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Action on a nil value");
			}
		}

		obj.Action = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for InitExp. Slot 3 is truncated toward zero, so 150.75 is stored as 150.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InitExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InitExp on a nil value");
			}
		}

		obj.InitExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for GetWay. It reads a string array from slot 3 with GetArrayString, matching
	/// get_GetWay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetWay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadConfig obj = (GodheadConfig)o;

		if (obj == null)
		{
			LuaTypes op = LuaDLL.lua_type(L, 1);

			if (op == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GetWay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GetWay on a nil value");
			}
		}

		obj.GetWay = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the static dictionary that every GodheadConfig shares, so one assignment from any
	/// script changes all later reads of m_dic. No instance is read, and GetNetObject is given the
	/// expected Dictionary&lt;int, GodheadConfig&gt; type for slot 3, the value slot under
	/// __newindex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		GodheadConfig.m_dic = (System.Collections.Generic.Dictionary<int, GodheadConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GodheadConfig>));
		return 0;
	}

	/// <summary>
	/// Expects the instance and a string, so scripts call it as obj:dic_Serialize(s). The
	/// Dictionary&lt;object, object&gt; it gets back goes to Lua as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// CheckArgsCount rejects any count other than two, and the instance counts as one of them.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the instance from slot 1, with the type name GodheadConfig.
		GodheadConfig obj = (GodheadConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodheadConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object,object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// A static lookup. The numeric id in slot 1 is truncated to int, so 1001.0 becomes 1001, and
	/// passed to GodheadConfig.Get. Whatever Get returns is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Exactly one argument is accepted, because this is called with dot syntax and no
		// instance.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GodheadConfig o = GodheadConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes the instance from slot 1 and a List&lt;string&gt; from slot 2, then calls
	/// obj.CollectStr. Nothing is pushed, so the Lua call yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Two arguments, because the instance counts alongside the list.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GodheadConfig obj = (GodheadConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodheadConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// Takes three arguments in stack order: the instance, a BinaryWriter and a List&lt;string&gt;.
	/// They are passed to obj.Write in that same order, and no values are returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// The count of three includes the instance in slot 1, so scripts call it as
		// obj:Write(writer, list).
		LuaScriptMgr.CheckArgsCount(L, 3);
		GodheadConfig obj = (GodheadConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GodheadConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0,arg1);
		return 0;
	}
}
