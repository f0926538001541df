/// <summary>
/// Exposes WpnIconTemplate to Lua scripts through the LuaScriptMgr binding layer. Register builds
/// two tables, one mapping Lua method names to static callbacks and one pairing each Lua field name
/// with a getter and a setter. It passes both to LuaScriptMgr.RegisterLib under the name
/// WpnIconTemplate, with SimpleFramework.BehaviourBase as the base type. Every callback follows the
/// Lua C-function convention: it reads its inputs from the Lua stack behind L and returns the
/// number of values it pushed as results. Field accessors take the target object from stack slot 1
/// and setters take the new value from slot 3, while method wrappers check the argument count,
/// convert each argument and forward the call to the instance.
/// </summary>
public class WpnIconTemplateWrap
{
	public WpnIconTemplateWrap() {}

	/// <summary>
	/// Type object handed to Lua by GetClassType; because it lives in a static field, every call
	/// pushes the same System.Type instance instead of computing typeof again.
	/// </summary>
	private static System.Type classType = typeof(WpnIconTemplate);

	public static void Register(System.IntPtr L)
	{
		// Lua-visible method names, each bound to a static callback below. "New" is routed to a
		// callback that only raises an error, and "__eq" is the metamethod name Lua consults for
		// the == operator, so comparing two wrapped objects with == in Lua runs Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("InitDropItemIcon", InitDropItemIcon),
			new LuaMethod("InitDropItemIconWithNumber", InitDropItemIconWithNumber),
			new LuaMethod("InitIcon", InitIcon),
			new LuaMethod("InitEquipIconWithDefaultState", InitEquipIconWithDefaultState),
			new LuaMethod("InitIconWithTeamInfo", InitIconWithTeamInfo),
			new LuaMethod("InitEquipIcon", InitEquipIcon),
			new LuaMethod("SetNotified", SetNotified),
			new LuaMethod("SetQuality", SetQuality),
			new LuaMethod("InitItemIcon", InitItemIcon),
			new LuaMethod("InitTimeIcon", InitTimeIcon),
			new LuaMethod("InitItemIconWithDefaultAnim", InitItemIconWithDefaultAnim),
			new LuaMethod("InitItemIconWithEffectAnim", InitItemIconWithEffectAnim),
			new LuaMethod("SetSelected", SetSelected),
			new LuaMethod("SetEquiped", SetEquiped),
			new LuaMethod("New", _CreateWpnIconTemplate),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Lua-visible field names, each paired with a getter and a setter, so every entry here is
		// both readable and writable from Lua. SelectedInstance is the only entry whose accessors
		// work on a static member and never look at the object in stack slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tex_Quality", get_tex_Quality, set_tex_Quality),
			new LuaField("sprite_LevelBkg", get_sprite_LevelBkg, set_sprite_LevelBkg),
			new LuaField("tex_Icon", get_tex_Icon, set_tex_Icon),
			new LuaField("lab_Level", get_lab_Level, set_lab_Level),
			new LuaField("tex_Selector", get_tex_Selector, set_tex_Selector),
			new LuaField("tex_Notify", get_tex_Notify, set_tex_Notify),
			new LuaField("tex_Enable", get_tex_Enable, set_tex_Enable),
			new LuaField("starList", get_starList, set_starList),
			new LuaField("tex_equiped", get_tex_equiped, set_tex_equiped),
			new LuaField("contents", get_contents, set_contents),
			new LuaField("tex_Stars", get_tex_Stars, set_tex_Stars),
			new LuaField("tex_lock", get_tex_lock, set_tex_lock),
			new LuaField("tex_lockWithLevel", get_tex_lockWithLevel, set_tex_lockWithLevel),
			new LuaField("subTag", get_subTag, set_subTag),
			new LuaField("anim", get_anim, set_anim),
			new LuaField("equipID", get_equipID, set_equipID),
			new LuaField("equipType", get_equipType, set_equipType),
			new LuaField("SelectedInstance", get_SelectedInstance, set_SelectedInstance),
			new LuaField("_subWeaponID", get__subWeaponID, set__subWeaponID),
			new LuaField("Enabled", get_Enabled, set_Enabled),
			new LuaField("Noticed", get_Noticed, set_Noticed),
			new LuaField("Selected", get_Selected, set_Selected),
			new LuaField("Locked", get_Locked, set_Locked),
			new LuaField("Stars", get_Stars, set_Stars),
			new LuaField("SubWeaponID", get_SubWeaponID, set_SubWeaponID),
		};

		// The string is the name the library is registered under, and the two tables supply its
		// members; renaming an entry in either table changes the name Lua scripts must use while
		// the C# callback behind it stays the same.
		LuaScriptMgr.RegisterLib(L, "WpnIconTemplate", typeof(WpnIconTemplate), methods, fields, typeof(SimpleFramework.BehaviourBase));
	}

	/// <summary>
	/// Bound to "New": instead of constructing anything it raises a Lua error, so scripts cannot
	/// create a WpnIconTemplate through this library and must get instances some other way, for
	/// example by reading the SelectedInstance field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWpnIconTemplate(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "WpnIconTemplate class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// No receiver is read, so this pushes the cached Type whatever the caller passes, and
		// returns 1 because exactly one value was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Read accessor for tex_Quality. Its structure is repeated by every instance getter in this
	/// class, which differ only in the member they read and the name embedded in the error text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_Quality(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. The C# cast yields null when GetLuaObject returns
		// null, and throws InvalidCastException if slot 1 resolves to a non-null object of some
		// other type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			// When no object was found, the error text depends on what slot 1 really holds, so the
			// message tells the script author which mistake was made.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1, such as a plain script table that borrowed this accessor,
			// gets "unknown member name tex_Quality"; nil or any other non-table value gets the
			// "attempt to index ... on a nil value" message instead.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Quality");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Quality on a nil value");
			}
		}

		// Pushes the current field value and returns 1, the number of values this call leaves on
		// the Lua stack as its result.
		LuaScriptMgr.Push(L, obj.tex_Quality);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sprite_LevelBkg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sprite_LevelBkg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sprite_LevelBkg on a nil value");
			}
		}

		// Same guard and error texts as get_tex_Quality with the name sprite_LevelBkg; pushes the
		// value that set_sprite_LevelBkg stores as a UISprite.
		LuaScriptMgr.Push(L, obj.sprite_LevelBkg);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_Icon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Icon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tex_Icon);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lab_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lab_Level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lab_Level on a nil value");
			}
		}

		// lab_Level is the one member in this group that its setter fills with a UILabel rather
		// than a UISprite.
		LuaScriptMgr.Push(L, obj.lab_Level);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_Selector(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Selector");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Selector on a nil value");
			}
		}

		// tex_Selector is assigned a GameObject by its setter, so Lua receives a GameObject
		// reference here rather than a sprite.
		LuaScriptMgr.Push(L, obj.tex_Selector);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_Notify(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Notify");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Notify on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tex_Notify);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_Enable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Enable");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Enable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tex_Enable);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_starList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name starList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index starList on a nil value");
			}
		}

		// starList is stored as a single GameObject by set_starList; the separate array of star
		// sprites is exposed as tex_Stars.
		LuaScriptMgr.Push(L, obj.starList);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_equiped(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_equiped");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_equiped on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tex_equiped);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_contents(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name contents");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index contents on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.contents);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_Stars(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Stars");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Stars on a nil value");
			}
		}

		// tex_Stars is an array, so it is pushed with PushArray rather than Push; set_tex_Stars
		// reads the value back with GetArrayObject<UISprite>, so the two directions use matching
		// array helpers.
		LuaScriptMgr.PushArray(L, obj.tex_Stars);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_lock(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_lock");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_lock on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tex_lock);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tex_lockWithLevel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_lockWithLevel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_lockWithLevel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tex_lockWithLevel);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_subTag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name subTag");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index subTag on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.subTag);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_anim(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name anim");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index anim on a nil value");
			}
		}

		// anim is filled with a UnityEngine.Animation by its setter, so this pushes that component
		// reference.
		LuaScriptMgr.Push(L, obj.anim);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_equipID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name equipID");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index equipID on a nil value");
			}
		}

		// equipID is written by its setter from a Lua number truncated to int, so Lua reads back a
		// whole number even if it assigned a fractional one.
		LuaScriptMgr.Push(L, obj.equipID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_equipType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name equipType");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index equipType on a nil value");
			}
		}

		// equipType follows the same int round trip as equipID: set_equipType truncates the Lua
		// number, and this getter pushes the stored int.
		LuaScriptMgr.Push(L, obj.equipType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SelectedInstance(System.IntPtr L)
	{
		// Static member: slot 1 is never read and no null guard applies, so whatever the caller
		// indexes, every call returns the one shared WpnIconTemplate.SelectedInstance value.
		LuaScriptMgr.Push(L, WpnIconTemplate.SelectedInstance);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__subWeaponID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _subWeaponID");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index _subWeaponID on a nil value");
			}
		}

		// _subWeaponID and SubWeaponID are registered as two separate Lua fields; this getter
		// reads the _subWeaponID member, while get_SubWeaponID reads SubWeaponID.
		LuaScriptMgr.Push(L, obj._subWeaponID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Enabled(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Enabled");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Enabled on a nil value");
			}
		}

		// Enabled is set from a Lua boolean by set_Enabled, so this pushes a boolean back to the
		// script.
		LuaScriptMgr.Push(L, obj.Enabled);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Noticed(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Noticed");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Noticed on a nil value");
			}
		}

		// Noticed round-trips as a boolean like Enabled, read here through the shared null guard.
		LuaScriptMgr.Push(L, obj.Noticed);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Selected(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Selected");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Selected on a nil value");
			}
		}

		// Selected is a per-instance boolean; it is a different member from the static
		// SelectedInstance field exposed above.
		LuaScriptMgr.Push(L, obj.Selected);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Locked(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Locked");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Locked on a nil value");
			}
		}

		// Locked is written by set_Locked from a number truncated to int, unlike Enabled, Noticed
		// and Selected, which take booleans.
		LuaScriptMgr.Push(L, obj.Locked);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Stars(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Stars");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Stars on a nil value");
			}
		}

		// Stars is written by set_Stars as an int and is a separate member from the tex_Stars
		// sprite array.
		LuaScriptMgr.Push(L, obj.Stars);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubWeaponID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SubWeaponID");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index SubWeaponID on a nil value");
			}
		}

		// Reads SubWeaponID, the second of the two sub-weapon members; set_SubWeaponID writes it
		// from a number truncated to int.
		LuaScriptMgr.Push(L, obj.SubWeaponID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_Quality(System.IntPtr L)
	{
		// Slot 1 is the object being written to. Slot 2 is never read by any setter here, and the
		// new value always comes from slot 3, the position of the value in Lua's table, key, value
		// argument order for assignments.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				// The error texts match the getter's, so a failed write reports the same member
				// name as a failed read.
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Quality");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Quality on a nil value");
			}
		}

		// GetUnityObject is asked for a UISprite from slot 3, and the result is cast to UISprite
		// before it replaces the field.
		obj.tex_Quality = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Returns 0 because an assignment produces no result values on the Lua stack.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_sprite_LevelBkg(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sprite_LevelBkg");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sprite_LevelBkg on a nil value");
			}
		}

		// sprite_LevelBkg is converted exactly like tex_Quality, as a UISprite taken from slot 3.
		obj.sprite_LevelBkg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_Icon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Icon");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Icon on a nil value");
			}
		}

		obj.tex_Icon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lab_Level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name lab_Level");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index lab_Level on a nil value");
			}
		}

		// The only setter that requests a UILabel; handing it a sprite would make the requested
		// type not match the value in slot 3.
		obj.lab_Level = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_Selector(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Selector");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Selector on a nil value");
			}
		}

		// tex_Selector, starList, tex_equiped, contents, tex_lock, tex_lockWithLevel and subTag
		// all take a UnityEngine.GameObject from slot 3 rather than a UI widget.
		obj.tex_Selector = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_Notify(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Notify");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Notify on a nil value");
			}
		}

		obj.tex_Notify = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_Enable(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Enable");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Enable on a nil value");
			}
		}

		// tex_Enable is a UISprite like tex_Quality and tex_Notify, converted the same way.
		obj.tex_Enable = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_starList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name starList");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index starList on a nil value");
			}
		}

		obj.starList = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_equiped(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_equiped");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_equiped on a nil value");
			}
		}

		obj.tex_equiped = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_contents(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name contents");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index contents on a nil value");
			}
		}

		obj.contents = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_Stars(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_Stars");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_Stars on a nil value");
			}
		}

		// The whole tex_Stars array is replaced by the one GetArrayObject<UISprite> builds from
		// slot 3, not updated element by element.
		obj.tex_Stars = LuaScriptMgr.GetArrayObject<UISprite>(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_lock(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_lock");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_lock on a nil value");
			}
		}

		obj.tex_lock = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tex_lockWithLevel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tex_lockWithLevel");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tex_lockWithLevel on a nil value");
			}
		}

		obj.tex_lockWithLevel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_subTag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name subTag");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index subTag on a nil value");
			}
		}

		obj.subTag = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_anim(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name anim");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index anim on a nil value");
			}
		}

		// anim takes a UnityEngine.Animation from slot 3, the only Animation-typed member in this
		// binding.
		obj.anim = (UnityEngine.Animation)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Animation));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_equipID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name equipID");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index equipID on a nil value");
			}
		}

		// Lua numbers arrive as doubles and the C# cast truncates toward zero: assigning 7.9
		// stores 7 and -2.5 stores -2; doubles outside the int range convert to an unspecified
		// value under C#'s unchecked conversion.
		obj.equipID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_equipType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name equipType");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index equipType on a nil value");
			}
		}

		// equipType goes through the same double-to-int truncation as equipID, so 3.99 becomes 3.
		obj.equipType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SelectedInstance(System.IntPtr L)
	{
		// Static assignment: there is no object lookup or null guard, slot 1 is ignored, and the
		// value from slot 3 replaces WpnIconTemplate.SelectedInstance for every instance at once.
		WpnIconTemplate.SelectedInstance = (WpnIconTemplate)LuaScriptMgr.GetUnityObject(L, 3, typeof(WpnIconTemplate));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__subWeaponID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _subWeaponID");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index _subWeaponID on a nil value");
			}
		}

		// Writes _subWeaponID directly with the same truncating cast; set_SubWeaponID below writes
		// SubWeaponID through a separate path.
		obj._subWeaponID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Enabled(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Enabled");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Enabled on a nil value");
			}
		}

		// Enabled, Noticed and Selected read slot 3 with GetBoolean rather than GetNumber, because
		// those members take booleans.
		obj.Enabled = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Noticed(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Noticed");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Noticed on a nil value");
			}
		}

		obj.Noticed = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Selected(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Selected");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Selected on a nil value");
			}
		}

		// Sets the per-instance Selected member; it does not touch the static SelectedInstance
		// field.
		obj.Selected = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Locked(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Locked");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Locked on a nil value");
			}
		}

		// Locked is numeric, not boolean, so a Lua true here does not go through GetBoolean; the
		// number is truncated to int like the other numeric members.
		obj.Locked = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Stars(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Stars");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Stars on a nil value");
			}
		}

		// Stars is stored as an int through the same truncation, so 4.6 stores 4.
		obj.Stars = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SubWeaponID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WpnIconTemplate obj = (WpnIconTemplate)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SubWeaponID");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index SubWeaponID on a nil value");
			}
		}

		// Last of the field setters; SubWeaponID follows the same int truncation as _subWeaponID.
		obj.SubWeaponID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitDropItemIcon(System.IntPtr L)
	{
		// CheckArgsCount counts the receiver, so 2 means the object plus one argument, as in
		// icon:InitDropItemIcon(s) from Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Method wrappers read the receiver through GetUnityObjectSelf with the class name,
		// instead of the plain cast with a null guard that the field accessors use.
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		// Slot 2 is the single string argument, converted with GetLuaString and forwarded
		// unchanged.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.InitDropItemIcon(arg0);
		// Returns 0 because the forwarded call produces no Lua result.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitDropItemIconWithNumber(System.IntPtr L)
	{
		// Same shape as InitDropItemIcon: receiver in slot 1 and one string in slot 2, so exactly
		// 2 stack values are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.InitDropItemIconWithNumber(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitIcon(System.IntPtr L)
	{
		// 5 values: the receiver plus three numbers in slots 2 to 4 and a boolean in slot 5; a
		// call from Lua such as icon:InitIcon(a, b, c, flag) fills them in that order.
		LuaScriptMgr.CheckArgsCount(L, 5);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		// Each number is truncated to int before forwarding, so 12.7 arrives as 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.InitIcon(arg0, arg1, arg2, arg3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitEquipIconWithDefaultState(System.IntPtr L)
	{
		// 6 values: the receiver, four numbers in slots 2 to 5 and a boolean in slot 6, forwarded
		// in the same positional order.
		LuaScriptMgr.CheckArgsCount(L, 6);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
		obj.InitEquipIconWithDefaultState(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitIconWithTeamInfo(System.IntPtr L)
	{
		// Same layout as InitIcon, receiver plus three numbers and a boolean for 5 stack values,
		// but forwarded to InitIconWithTeamInfo.
		LuaScriptMgr.CheckArgsCount(L, 5);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.InitIconWithTeamInfo(arg0, arg1, arg2, arg3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitEquipIcon(System.IntPtr L)
	{
		// Two C# overloads share this Lua name, so the wrapper counts the stack values and checks
		// their types itself instead of calling CheckArgsCount.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// The Equip form is tried first: with 4 values, slot 2 must pass as an Equip, slot 3 as an
		// int and slot 4 as a bool for this branch to run.
		if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(WpnIconTemplate), typeof(Equip), typeof(int), typeof(bool)))
		{
			WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
			Equip arg0 = (Equip)LuaScriptMgr.GetLuaObject(L, 2);
			// Because CheckTypes has already accepted slots 3 and 4, the raw lua_tonumber and
			// lua_toboolean reads are used here instead of the LuaScriptMgr getters.
			int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
			bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
			obj.InitEquipIcon(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(WpnIconTemplate), typeof(int), typeof(int), typeof(bool)))
		{
			// Reached when slot 2 is a number rather than an Equip: the two numbers are truncated
			// to int and passed to the (int, int, bool) overload.
			WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
			int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
			bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
			obj.InitEquipIcon(arg0, arg1, arg2);
			return 0;
		}

		// Any other stack shape, such as 3 values or a string in slot 2, matches neither branch
		// and ends in this Lua error naming the method.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: WpnIconTemplate.InitEquipIcon");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetNotified(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		// Slot 2 is read as a boolean and forwarded as the single argument to SetNotified.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetNotified(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetQuality(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		// The quality argument is truncated to int, so 2.8 arrives as 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetQuality(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitItemIcon(System.IntPtr L)
	{
		// Overloads are chosen by stack count alone, with no type check: 2 values select
		// InitItemIcon(int) and 4 select InitItemIcon(int, int, int).
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// icon:InitItemIcon(x) yields 2 stack values, the receiver plus x, and takes this branch.
		if (count == 2)
		{
			WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.InitItemIcon(arg0);
			return 0;
		}
		else if (count == 4)
		{
			// With 4 values, slots 2 to 4 are each truncated to int and passed in order to the
			// three-argument overload.
			WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.InitItemIcon(arg0, arg1, arg2);
			return 0;
		}

		// A count of 3 or of 5 or more has no matching overload and raises this error instead.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: WpnIconTemplate.InitItemIcon");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitTimeIcon(System.IntPtr L)
	{
		// Receiver plus one number; the number is truncated to int before being forwarded to
		// InitTimeIcon.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.InitTimeIcon(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitItemIconWithDefaultAnim(System.IntPtr L)
	{
		// Unlike InitItemIcon, this name has one form only, so CheckArgsCount requires exactly the
		// receiver plus three numbers.
		LuaScriptMgr.CheckArgsCount(L, 4);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.InitItemIconWithDefaultAnim(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitItemIconWithEffectAnim(System.IntPtr L)
	{
		// Same fixed layout as InitItemIconWithDefaultAnim, receiver plus three truncated numbers,
		// forwarded to InitItemIconWithEffectAnim.
		LuaScriptMgr.CheckArgsCount(L, 4);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.InitItemIconWithEffectAnim(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSelected(System.IntPtr L)
	{
		// Receiver plus one boolean, forwarded to SetSelected, which is a separate member from
		// both the Selected field and the static SelectedInstance.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetSelected(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEquiped(System.IntPtr L)
	{
		// Receiver plus one boolean, forwarded to SetEquiped.
		LuaScriptMgr.CheckArgsCount(L, 2);
		WpnIconTemplate obj = (WpnIconTemplate)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WpnIconTemplate");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetEquiped(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		// Lua hands __eq its two operands, so exactly 2 stack values are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" conversion turns any operand that is not a UnityEngine.Object into null rather
		// than throwing.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as
		// equal to null. Two operands that both converted to null therefore compare as true.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		// Returns 1 for the single boolean result that Lua uses as the outcome of ==.
		return 1;
	}
}
