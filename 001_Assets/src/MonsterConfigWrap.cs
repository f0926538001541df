/*
 * Exposes MonsterConfig to Lua scripts through the LuaInterface binding. Register hands a table of
 * static functions and a table of named field accessors to LuaScriptMgr.RegisterLib under the Lua
 * name MonsterConfig. Each accessor is a static callback that receives the Lua state, reads its
 * arguments from fixed stack slots, and returns how many results it pushed. Instance getters and
 * setters first resolve the wrapped MonsterConfig from slot 1 and raise a Lua error when it is
 * absent; setters then take the new value from slot 3 and convert it to the field's .NET type. The
 * two static dictionaries and the Get lookup skip that receiver step and work on class-level state
 * shared by every script.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state. Every member is static, so the Lua side can call each callback without
/// any object of this class existing.
/// </summary>
public class MonsterConfigWrap
{
	/// <summary>
	/// Cached Type returned by GetClassType; it is the same Type that Register passes to
	/// RegisterLib as the bound type.
	/// </summary>
	static Type classType = typeof(MonsterConfig);

	/// <summary>
	/// Must run on a Lua state before any script uses MonsterConfig, because the global name and
	/// its accessors are created by this call. A field that Lua should see needs an entry in the
	/// list below and its own get_ and set_ callbacks.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Functions callable on the MonsterConfig table itself: Get looks up a stored config by
		// number, New builds an empty instance, and GetClassType returns the .NET Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateMonsterConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with its getter and setter. The string must match
		// what scripts write, including case, such as attackrange or mBossCameraID. dic is
		// registered with a null setter, so this wrapper offers no way to assign it from Lua,
		// while m_dic can be both read and replaced.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("SceneID", get_SceneID, set_SceneID),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Level", get_Level, set_Level),
			new LuaField("Phyle", get_Phyle, set_Phyle),
			new LuaField("Class", get_Class, set_Class),
			new LuaField("DisplayID", get_DisplayID, set_DisplayID),
			new LuaField("Scale", get_Scale, set_Scale),
			new LuaField("field", get_field, set_field),
			new LuaField("attackrange", get_attackrange, set_attackrange),
			new LuaField("Speed", get_Speed, set_Speed),
			new LuaField("AI_ID", get_AI_ID, set_AI_ID),
			new LuaField("loot_ID", get_loot_ID, set_loot_ID),
			new LuaField("SkillID", get_SkillID, set_SkillID),
			new LuaField("BaseAttribute", get_BaseAttribute, set_BaseAttribute),
			new LuaField("PassiveBuff", get_PassiveBuff, set_PassiveBuff),
			new LuaField("IsHitAnim", get_IsHitAnim, set_IsHitAnim),
			new LuaField("IsHitFlyAnim", get_IsHitFlyAnim, set_IsHitFlyAnim),
			new LuaField("IsHitDisplace", get_IsHitDisplace, set_IsHitDisplace),
			new LuaField("mBossCameraID", get_mBossCameraID, set_mBossCameraID),
			new LuaField("mBloodNum", get_mBloodNum, set_mBloodNum),
			new LuaField("mAppearEffect", get_mAppearEffect, set_mAppearEffect),
			new LuaField("mAppearMusic", get_mAppearMusic, set_mAppearMusic),
			new LuaField("mMoveMusic", get_mMoveMusic, set_mMoveMusic),
			new LuaField("monster_costweight", get_monster_costweight, set_monster_costweight),
			new LuaField("monster_head", get_monster_head, set_monster_head),
			new LuaField("CameraPos", get_CameraPos, set_CameraPos),
			new LuaField("CameraRot", get_CameraRot, set_CameraRot),
			new LuaField("ShowModelPlace", get_ShowModelPlace, set_ShowModelPlace),
			new LuaField("ShowModelSize", get_ShowModelSize, set_ShowModelSize),
			new LuaField("CharacterBox", get_CharacterBox, set_CharacterBox),
			new LuaField("calleddelete", get_calleddelete, set_calleddelete),
			new LuaField("IsHitDisplaceByNPC", get_IsHitDisplaceByNPC, set_IsHitDisplaceByNPC),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Publishes the functions and fields under the Lua name MonsterConfig, binds them to the
		// MonsterConfig .NET type, and gives object as its base type.
		LuaScriptMgr.RegisterLib(L, "MonsterConfig", typeof(MonsterConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs MonsterConfig.New. The MonoPInvokeCallback attribute marks the static method as
	/// callable from native Lua code, which ahead-of-time compiled builds need for callbacks handed
	/// over as delegates; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMonsterConfig(IntPtr L)
	{
		// lua_gettop returns the number of values on this call's stack, which here equals the
		// number of arguments the script passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless form is bound: MonsterConfig.New() succeeds, while
		// MonsterConfig.New(5) or any call with arguments goes to the error branch.
		if (count == 0)
		{
			MonsterConfig obj = new MonsterConfig();
			// Pushes the fresh instance to Lua as a wrapped object; returning 1 tells Lua that one
			// result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally; the return statement
			// only satisfies the C# signature, so the script sees an error rather than a nil
			// result.
			return LuaDLL.luaL_error(L, "invalid arguments to method: MonsterConfig.New");
		}
	}

	/// <summary>
	/// Pushes the cached classType. The argument count is never checked, so extra arguments are
	/// ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// get_Id sets the pattern every instance getter below follows: resolve the object in slot 1,
	/// raise a Lua error if it is absent, otherwise push one field value and return 1 as the result
	/// count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// Slot 1 holds the receiver whose field is being read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast: a null result stays null and reaches the error branch, but a wrapped
		// object of another .NET type would throw InvalidCastException here instead.
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			// The Lua type of slot 1 only chooses the error text; both branches fail the call.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means no wrapped MonsterConfig is there, so the member
			// is reported as unknown; any other value, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// The field is read at call time, so a script always sees the current value, including
		// changes made from C# after registration.
		LuaScriptMgr.Push(L, obj.Id);
		// One value is left on the stack as the result of the field access.
		return 1;
	}

	/// <summary>
	/// Same shape as get_Id, but SceneID goes out through PushArray instead of Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name SceneID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index SceneID on a nil value");
			}
		}

		// PushArray is used for nine fields here: SceneID, loot_ID, SkillID, BaseAttribute,
		// PassiveBuff, CameraPos, CameraRot, ShowModelPlace and CharacterBox; all other getters
		// use Push or PushObject.
		LuaScriptMgr.PushArray(L, obj.SceneID);
		return 1;
	}

	/// <summary>
	/// Name is written through GetString in set_Name and read back here with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	/// <summary>
	/// Level is written by set_Level as a Lua number truncated to int, so only whole numbers come
	/// back through this getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	/// <summary>
	/// Phyle keeps the name as declared on MonsterConfig; it is an integer field set through the
	/// same truncating cast as Id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Phyle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Phyle");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Phyle on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Phyle);
		return 1;
	}

	/// <summary>
	/// Class is exposed to Lua under the same name; scripts read it as cfg.Class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Class(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Class");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Class on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Class);
		return 1;
	}

	/// <summary>
	/// DisplayID is an integer field and follows the get_Id pattern unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DisplayID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name DisplayID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index DisplayID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.DisplayID);
		return 1;
	}

	/// <summary>
	/// Scale is the only scalar besides ShowModelSize that set_Scale stores through a float cast,
	/// so fractional values survive the round trip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Scale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Scale");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Scale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Scale);
		return 1;
	}

	/// <summary>
	/// The Lua name is the lowercase word field, matching the C# member of the same spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_field(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name field");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index field on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.field);
		return 1;
	}

	/// <summary>
	/// attackrange is lowercase in both Lua and C#; its setter truncates to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackrange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attackrange");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attackrange on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.attackrange);
		return 1;
	}

	/// <summary>
	/// Speed is stored as an integer, so a fractional speed written from Lua comes back whole
	/// through this getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Speed");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Speed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Speed);
		return 1;
	}

	/// <summary>
	/// AI_ID is an integer field with the same receiver check as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AI_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name AI_ID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index AI_ID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AI_ID);
		return 1;
	}

	/// <summary>
	/// loot_ID is pushed as an array; its setter fills it with GetArrayNumber&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loot_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name loot_ID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index loot_ID on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.loot_ID);
		return 1;
	}

	/// <summary>
	/// SkillID is pushed as an array and filled as an int array by set_SkillID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name SkillID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index SkillID on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.SkillID);
		return 1;
	}

	/// <summary>
	/// BaseAttribute is the only array in this wrapper whose setter reads wrapped objects rather
	/// than numbers, through GetArrayObject&lt;ConfigAttriInt&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BaseAttribute(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name BaseAttribute");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index BaseAttribute on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.BaseAttribute);
		return 1;
	}

	/// <summary>
	/// PassiveBuff is pushed as an array and filled as an int array by set_PassiveBuff.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PassiveBuff(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name PassiveBuff");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index PassiveBuff on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.PassiveBuff);
		return 1;
	}

	/// <summary>
	/// IsHitAnim is set from a number, not a boolean. In Lua every number, including 0, is truthy,
	/// so a script test such as if cfg.IsHitAnim then passes whatever value it holds; compare it
	/// with a number instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsHitAnim(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name IsHitAnim");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsHitAnim on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsHitAnim);
		return 1;
	}

	/// <summary>
	/// IsHitFlyAnim is numeric in the same way as IsHitAnim, so the same truthiness rule applies in
	/// scripts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsHitFlyAnim(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name IsHitFlyAnim");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsHitFlyAnim on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsHitFlyAnim);
		return 1;
	}

	/// <summary>
	/// IsHitDisplace is numeric as well; its setter truncates the Lua number to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsHitDisplace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name IsHitDisplace");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsHitDisplace on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsHitDisplace);
		return 1;
	}

	/// <summary>
	/// mBossCameraID keeps the m prefix in its Lua name, matching the C# member exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBossCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mBossCameraID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mBossCameraID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBossCameraID);
		return 1;
	}

	/// <summary>
	/// mBloodNum is an integer field read with the standard receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBloodNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mBloodNum");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mBloodNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBloodNum);
		return 1;
	}

	/// <summary>
	/// mAppearEffect is one of three string fields here, together with Name and monster_head.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAppearEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mAppearEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mAppearEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mAppearEffect);
		return 1;
	}

	/// <summary>
	/// mAppearMusic is numeric even though mAppearEffect next to it is a string; its setter uses
	/// the int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAppearMusic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mAppearMusic");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mAppearMusic on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mAppearMusic);
		return 1;
	}

	/// <summary>
	/// mMoveMusic is numeric and set through the int cast like mAppearMusic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMoveMusic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mMoveMusic");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mMoveMusic on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMoveMusic);
		return 1;
	}

	/// <summary>
	/// monster_costweight is an integer field exposed under its C# name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monster_costweight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name monster_costweight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index monster_costweight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.monster_costweight);
		return 1;
	}

	/// <summary>
	/// monster_head is a string field; set_monster_head reads it with GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monster_head(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name monster_head");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index monster_head on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.monster_head);
		return 1;
	}

	/// <summary>
	/// CameraPos is pushed as an array; its setter fills it through GetArrayNumber&lt;float&gt;, so
	/// elements keep fractions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CameraPos");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CameraPos on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.CameraPos);
		return 1;
	}

	/// <summary>
	/// CameraRot is a float array in the same way as CameraPos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraRot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CameraRot");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CameraRot on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.CameraRot);
		return 1;
	}

	/// <summary>
	/// ShowModelPlace is an array, unlike ShowModelSize below, which is a single float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowModelPlace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ShowModelPlace");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index ShowModelPlace on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.ShowModelPlace);
		return 1;
	}

	/// <summary>
	/// ShowModelSize goes through Push as one number, not through PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowModelSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ShowModelSize");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index ShowModelSize on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ShowModelSize);
		return 1;
	}

	/// <summary>
	/// CharacterBox is pushed as an array and filled by set_CharacterBox with
	/// GetArrayNumber&lt;float&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CharacterBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CharacterBox");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CharacterBox on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.CharacterBox);
		return 1;
	}

	/// <summary>
	/// calleddelete is numeric; its setter truncates to int like the other flag-style fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_calleddelete(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name calleddelete");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index calleddelete on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.calleddelete);
		return 1;
	}

	/// <summary>
	/// IsHitDisplaceByNPC is numeric in the same way as IsHitDisplace.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsHitDisplaceByNPC(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name IsHitDisplaceByNPC");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsHitDisplaceByNPC on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsHitDisplaceByNPC);
		return 1;
	}

	/// <summary>
	/// m_dic is static on MonsterConfig, so this getter never reads slot 1 and has no receiver
	/// check or nil-receiver error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MonsterConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// dic has this getter but a null setter in Register, so it is read-only from this wrapper.
	/// Like get_m_dic, it ignores the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MonsterConfig.dic);
		return 1;
	}

	/// <summary>
	/// set_Id sets the pattern every instance setter follows: resolve and check the receiver
	/// exactly as the getters do, then convert stack slot 3 to the field type, assign it, and
	/// return 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		// The receiver is checked before slot 3 is read, so a missing receiver fails before any
		// value conversion runs.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// The (int) cast drops the fractional part toward zero: 12.9 becomes 12 and -3.7 becomes
		// -3, with no rounding and no error.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		// Zero results, because a field assignment gives no value back to the script.
		return 0;
	}

	/// <summary>
	/// The field is given the array reference that GetArrayNumber&lt;int&gt; returns for slot 3, so
	/// SceneID is replaced as a whole rather than edited element by element.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name SceneID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index SceneID on a nil value");
			}
		}

		obj.SceneID = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// GetString reads slot 3 as text, and the result replaces Name outright.
		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Level");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}
		}

		// Same truncation as Id: writing 7.99 stores 7.
		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Phyle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Phyle");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Phyle on a nil value");
			}
		}

		// Phyle uses the int truncation rule shared by Id and Level.
		obj.Phyle = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Class(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Class");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Class on a nil value");
			}
		}

		// Class uses the same int truncation rule.
		obj.Class = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DisplayID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name DisplayID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index DisplayID on a nil value");
			}
		}

		// DisplayID is truncated to int, so 1001.5 is stored as 1001.
		obj.DisplayID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Scale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Scale");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Scale on a nil value");
			}
		}

		// The (float) cast narrows the Lua number: 1.5 is kept exactly, but 0.1 becomes about
		// 0.100000001 because a float holds fewer significant bits than a double.
		obj.Scale = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_field(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name field");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index field on a nil value");
			}
		}

		// field is truncated to int like the other integer members.
		obj.field = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackrange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name attackrange");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index attackrange on a nil value");
			}
		}

		// attackrange is truncated to int, so 3.9 is stored as 3.
		obj.attackrange = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Speed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Speed");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Speed on a nil value");
			}
		}

		// Speed is truncated: a script that writes 2.5 reads 2 back.
		obj.Speed = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AI_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name AI_ID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index AI_ID on a nil value");
			}
		}

		// AI_ID is truncated to int before assignment.
		obj.AI_ID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loot_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name loot_ID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index loot_ID on a nil value");
			}
		}

		// loot_ID's array reference is replaced with the one GetArrayNumber<int> returns.
		obj.loot_ID = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name SkillID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index SkillID on a nil value");
			}
		}

		// SkillID is replaced as a whole with the int array read from slot 3.
		obj.SkillID = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BaseAttribute(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name BaseAttribute");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index BaseAttribute on a nil value");
			}
		}

		// GetArrayObject reads elements as wrapped ConfigAttriInt objects, so slot 3 must hold
		// such objects rather than plain numbers.
		obj.BaseAttribute = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PassiveBuff(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name PassiveBuff");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index PassiveBuff on a nil value");
			}
		}

		// PassiveBuff is replaced as a whole with the int array read from slot 3.
		obj.PassiveBuff = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsHitAnim(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name IsHitAnim");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsHitAnim on a nil value");
			}
		}

		// The number is truncated to int; a Lua boolean is not what this setter converts.
		obj.IsHitAnim = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsHitFlyAnim(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name IsHitFlyAnim");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsHitFlyAnim on a nil value");
			}
		}

		// IsHitFlyAnim is truncated to int, like IsHitAnim.
		obj.IsHitFlyAnim = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsHitDisplace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name IsHitDisplace");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsHitDisplace on a nil value");
			}
		}

		// IsHitDisplace is truncated to int.
		obj.IsHitDisplace = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBossCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mBossCameraID");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mBossCameraID on a nil value");
			}
		}

		// mBossCameraID is truncated to int.
		obj.mBossCameraID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBloodNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mBloodNum");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mBloodNum on a nil value");
			}
		}

		// mBloodNum is truncated to int, so 2.6 is stored as 2.
		obj.mBloodNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAppearEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mAppearEffect");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mAppearEffect on a nil value");
			}
		}

		// mAppearEffect is read as text through GetString.
		obj.mAppearEffect = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAppearMusic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mAppearMusic");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mAppearMusic on a nil value");
			}
		}

		// mAppearMusic is read as a number and truncated to int, not read as a string.
		obj.mAppearMusic = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMoveMusic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name mMoveMusic");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index mMoveMusic on a nil value");
			}
		}

		// mMoveMusic is truncated to int.
		obj.mMoveMusic = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monster_costweight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name monster_costweight");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index monster_costweight on a nil value");
			}
		}

		// monster_costweight is truncated to int.
		obj.monster_costweight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monster_head(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name monster_head");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index monster_head on a nil value");
			}
		}

		// monster_head is read as text through GetString.
		obj.monster_head = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CameraPos");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CameraPos on a nil value");
			}
		}

		// GetArrayNumber<float> narrows each element to float, so the precision note on Scale
		// applies to every element.
		obj.CameraPos = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraRot(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CameraRot");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CameraRot on a nil value");
			}
		}

		// CameraRot is filled the same way as CameraPos, element by element as floats.
		obj.CameraRot = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowModelPlace(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ShowModelPlace");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index ShowModelPlace on a nil value");
			}
		}

		// ShowModelPlace is read as a float array, unlike the single float in ShowModelSize.
		obj.ShowModelPlace = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowModelSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name ShowModelSize");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index ShowModelSize on a nil value");
			}
		}

		// ShowModelSize is a single value narrowed with the same (float) cast as Scale.
		obj.ShowModelSize = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CharacterBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name CharacterBox");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index CharacterBox on a nil value");
			}
		}

		// CharacterBox is replaced as a whole with a float array read from slot 3.
		obj.CharacterBox = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_calleddelete(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name calleddelete");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index calleddelete on a nil value");
			}
		}

		// calleddelete is truncated to int.
		obj.calleddelete = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsHitDisplaceByNPC(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterConfig obj = (MonsterConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name IsHitDisplaceByNPC");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index IsHitDisplaceByNPC on a nil value");
			}
		}

		// IsHitDisplaceByNPC is truncated to int.
		obj.IsHitDisplaceByNPC = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces the static m_dic that every MonsterConfig shares. Slot 1 is never read, so no
	/// receiver check or nil-receiver error applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// GetNetObject is told to expect a Dictionary<int, MonsterConfig> in slot 3; the cast then
		// stores that result in m_dic.
		MonsterConfig.m_dic = (System.Collections.Generic.Dictionary<int, MonsterConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MonsterConfig>));
		return 0;
	}

	/// <summary>
	/// Backs MonsterConfig.Get(id) in Lua. The single argument is converted to int and passed to
	/// MonsterConfig.Get, and its result is pushed back as the one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
        // CheckArgsCount requires exactly one argument. Unlike the field callbacks, the id sits in
        // slot 1 because this is a plain function call, not a field access.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Truncated like the setters: Get(1001.7) looks up 1001.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        MonsterConfig obj = MonsterConfig.Get(arg0);
        // The looked-up value is pushed as it is, with no check of its own in this wrapper.
        LuaScriptMgr.PushObject(L, obj);
        return 1;
	}
}
