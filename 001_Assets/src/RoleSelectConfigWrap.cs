/*
 * Exposes the RoleSelectConfig class to Lua scripts by registering a constructor, four instance or
 * static methods, and a getter/setter pair for each data member under the global name
 * "RoleSelectConfig". Register builds two tables of callbacks and hands them to
 * LuaScriptMgr.RegisterLib, which must run before any Lua code touches the class. Every callback
 * receives the raw Lua state, reads its arguments from the Lua stack, and returns how many results
 * it pushed. Instance getters read self at stack index 1. Setters read the new value at index 3.
 * The static m_dic and dic members ignore self and read or replace class-wide state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LuaInterface;

/// <summary>
/// Holds no state of its own except the cached Type; all data lives on RoleSelectConfig instances
/// or in its static dictionaries.
/// </summary>
public class RoleSelectConfigWrap
{
	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call without
	/// repeating typeof.
	/// </summary>
	static Type classType = typeof(RoleSelectConfig);
    /// <summary>
    /// Must be called once per Lua state before scripts use RoleSelectConfig. The name strings in
    /// the two tables are the keys Lua code indexes with, so renaming one here changes the
    /// script-side API without touching the C# class.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Callable entries. "New" maps to the constructor wrapper, so Lua writes
        // RoleSelectConfig.New() rather than calling a C# constructor directly.
        LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateRoleSelectConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible member name with a getter and a setter. dic is given a
		// null setter, so scripts can read it but have no assignment path through this table.
		LuaField[] fields = new LuaField[]{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("mRoleId", get_mRoleId, set_mRoleId),
			new LuaField("mName", get_mName, set_mName),
			new LuaField("mModelAction", get_mModelAction, set_mModelAction),
			new LuaField("mCameraAction", get_mCameraAction, set_mCameraAction),
			new LuaField("mMainEffectPath", get_mMainEffectPath, set_mMainEffectPath),
			new LuaField("mSecEffectPath", get_mSecEffectPath, set_mSecEffectPath),
			new LuaField("mMainWeaponPath", get_mMainWeaponPath, set_mMainWeaponPath),
			new LuaField("mSecWeaponPath", get_mSecWeaponPath, set_mSecWeaponPath),
			new LuaField("mCreatCharacter", get_mCreatCharacter, set_mCreatCharacter),
			new LuaField("mPos", get_mPos, set_mPos),
			new LuaField("mCharacterName", get_mCharacterName, set_mCharacterName),
			new LuaField("mCharacterType", get_mCharacterType, set_mCharacterType),
			new LuaField("mCharacterWeapon", get_mCharacterWeapon, set_mCharacterWeapon),
			new LuaField("mCharacterWeapon2", get_mCharacterWeapon2, set_mCharacterWeapon2),
			new LuaField("mCharacterDifficult", get_mCharacterDifficult, set_mCharacterDifficult),
			new LuaField("mStar", get_mStar, set_mStar),
			new LuaField("Icon", get_Icon, set_Icon),
			new LuaField("IconName", get_IconName, set_IconName),
			new LuaField("WeaponSound", get_WeaponSound, set_WeaponSound),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The last argument registers System.Object as the base type, so no
		// RoleSelectConfig-specific parent table is chained in for member lookup.
		LuaScriptMgr.RegisterLib(L, "RoleSelectConfig", typeof(RoleSelectConfig), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute marks the static method as a native Lua callback, which ahead-of-time compiled
	/// platforms need in order to call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoleSelectConfig(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed, because nothing else sits on the
		// stack at entry.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless form is accepted. RoleSelectConfig.New() yields one new object,
		// and New(5) falls to the error branch.
		if (count == 0)
		{
			RoleSelectConfig obj = new RoleSelectConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else 
		{
			// luaL_error raises a Lua error that unwinds out of this callback, so control does not
			// come back here to continue.
			LuaDLL.luaL_error(L, "invalid arguments to method: RoleSelectConfig.New");
		}

		// Reached only if the error call returns, and then reports zero results to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type so scripts can pass it to other bound APIs that expect a
		// System.Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// This getter has the same shape as every instance getter below. It resolves self from index
	/// 1, reports a readable error if self is missing, then pushes one field value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// Index 1 is the object being indexed, because Lua passes the receiver first to a property
		// accessor.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast yields null when index 1 maps to no object. If it maps to an object of another
		// type, the cast throws instead of reaching the null check.
		RoleSelectConfig obj = (RoleSelectConfig)o;

		// Without this guard, the obj.Id access below would dereference null. The Lua error raised
		// here stops execution before that line.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			// A table at index 1 means the script indexed a plain Lua table through this accessor.
			// Any other type, typically nil, means it indexed a missing value, and each case gets
			// its own message.
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Id is pushed as a scalar through Push. Array-typed members further down use PushArray
		// instead.
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRoleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRoleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRoleId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mRoleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mModelAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mModelAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mModelAction on a nil value");
			}
		}

		// mModelAction is an array, so it goes through PushArray. The matching setter reads it
		// back with GetArrayString, so Lua sees and supplies it as a string array.
		LuaScriptMgr.PushArray(L, obj.mModelAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCameraAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCameraAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCameraAction on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mCameraAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMainEffectPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainEffectPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainEffectPath on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mMainEffectPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSecEffectPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSecEffectPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSecEffectPath on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mSecEffectPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMainWeaponPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainWeaponPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainWeaponPath on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mMainWeaponPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSecWeaponPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSecWeaponPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSecWeaponPath on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mSecWeaponPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCreatCharacter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCreatCharacter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCreatCharacter on a nil value");
			}
		}

		// mCreatCharacter is a single string here, unlike the path fields around it, which are
		// arrays. Its setter reads it with GetString.
		LuaScriptMgr.Push(L, obj.mCreatCharacter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPos on a nil value");
			}
		}

		// mPos is exposed as a string array, not a numeric vector. Its setter likewise reads it
		// with GetArrayString, so scripts assign strings even if they hold numbers.
		LuaScriptMgr.PushArray(L, obj.mPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCharacterName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mCharacterName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCharacterType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mCharacterType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCharacterWeapon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterWeapon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterWeapon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mCharacterWeapon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCharacterWeapon2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterWeapon2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterWeapon2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mCharacterWeapon2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCharacterDifficult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterDifficult");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterDifficult on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mCharacterDifficult);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}

		// Icon and IconName are both string arrays on the getter and setter sides.
		LuaScriptMgr.PushArray(L, obj.Icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IconName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IconName on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.IconName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WeaponSound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WeaponSound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WeaponSound on a nil value");
			}
		}

		// WeaponSound leaves through PushArray and comes back in through GetArrayNumber<Int32>, so
		// Lua assigns it a list of numbers, each cast to int.
		LuaScriptMgr.PushArray(L, obj.WeaponSound);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so this getter never reads a self argument from the stack. It returns
		// the same shared dictionary regardless of which object or table it was reached from.
		LuaScriptMgr.PushObject(L, RoleSelectConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// dic is read-only from Lua because no setter was registered. Its value can change only
		// through C# code.
		LuaScriptMgr.PushObject(L, RoleSelectConfig.dic);
		return 1;
	}

	/// <summary>
	/// Every setter uses the same self check as the getters and returns 0 because an assignment
	/// yields no value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// For an assignment, Lua passes the object, the key name and the value, so the value is at
		// index 3. A double is cast to int by truncating toward zero: 7.9 becomes 7 and -2.5
		// becomes -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRoleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRoleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRoleId on a nil value");
			}
		}

		// mRoleId follows the same truncation rule as Id, so fractional numbers assigned from Lua
		// lose their fraction silently.
		obj.mRoleId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mName on a nil value");
			}
		}

		// mName is read as one string from index 3, the value half of the assignment.
		obj.mName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mModelAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mModelAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mModelAction on a nil value");
			}
		}

		// Replaces the whole array reference with the one built from the Lua value, rather than
		// changing elements in place.
		obj.mModelAction = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCameraAction(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCameraAction");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCameraAction on a nil value");
			}
		}

		obj.mCameraAction = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMainEffectPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainEffectPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainEffectPath on a nil value");
			}
		}

		obj.mMainEffectPath = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSecEffectPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSecEffectPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSecEffectPath on a nil value");
			}
		}

		obj.mSecEffectPath = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMainWeaponPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMainWeaponPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMainWeaponPath on a nil value");
			}
		}

		obj.mMainWeaponPath = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSecWeaponPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSecWeaponPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSecWeaponPath on a nil value");
			}
		}

		obj.mSecWeaponPath = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCreatCharacter(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCreatCharacter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCreatCharacter on a nil value");
			}
		}

		// mCreatCharacter is read as one string from index 3. Assigning an array from Lua
		// therefore goes through GetString, not GetArrayString.
		obj.mCreatCharacter = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPos on a nil value");
			}
		}

		// mPos is replaced wholesale by the string array read from index 3, the same way as the
		// other path arrays.
		obj.mPos = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCharacterName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterName on a nil value");
			}
		}

		obj.mCharacterName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCharacterType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterType on a nil value");
			}
		}

		obj.mCharacterType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCharacterWeapon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterWeapon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterWeapon on a nil value");
			}
		}

		obj.mCharacterWeapon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCharacterWeapon2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterWeapon2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterWeapon2 on a nil value");
			}
		}

		obj.mCharacterWeapon2 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCharacterDifficult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCharacterDifficult");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCharacterDifficult on a nil value");
			}
		}

		// mCharacterDifficult is stored as a string, so a numeric difficulty assigned from Lua
		// goes through GetString rather than a number conversion.
		obj.mCharacterDifficult = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStar on a nil value");
			}
		}

		// mStar truncates like Id: assigning 4.5 stores 4.
		obj.mStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}

		obj.Icon = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IconName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IconName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IconName on a nil value");
			}
		}

		obj.IconName = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WeaponSound(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleSelectConfig obj = (RoleSelectConfig)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WeaponSound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WeaponSound on a nil value");
			}
		}

		// Each element is converted to Int32, so a table of {1.9, 2} from Lua is stored as the int
		// array {1, 2}.
		obj.WeaponSound = LuaScriptMgr.GetArrayNumber<Int32>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the class-wide dictionary for every RoleSelectConfig user at once. Index 3 must
		// hold a Dictionary<int, RoleSelectConfig> object created on the C# side, because
		// GetNetObject is asked for exactly that type.
		RoleSelectConfig.m_dic = (System.Collections.Generic.Dictionary<int,RoleSelectConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,RoleSelectConfig>));
		return 0;
	}

	/// <summary>
	/// The method wrappers below use explicit argument counts instead of the self-null checks the
	/// property accessors use. Self arrives at index 1 as in a colon call, obj:dic_Serialize(s).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Requires exactly two stack values, self and one string. A call with a missing or extra
		// argument raises a Lua error before any conversion.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf takes the class name so that a bad receiver can be reported under that
		// name.
		RoleSelectConfig obj = (RoleSelectConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleSelectConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Dictionary<object,object> result is pushed as a C# object reference, not converted
		// into a Lua table, so scripts reach its entries through its own bound members.
		System.Collections.Generic.Dictionary<object,object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static, so exactly one argument is expected and there is no self. Lua calls it as
		// RoleSelectConfig.Get(id) with a dot, not a colon.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The id is truncated like the Id setter, so Get(3.7) looks up id 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		RoleSelectConfig o = RoleSelectConfig.Get(arg0);
		// Whatever RoleSelectConfig.Get returns, including null, is pushed through PushObject
		// unchanged.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Two stack values are expected: self and the list of strings to pass on.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleSelectConfig obj = (RoleSelectConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleSelectConfig");
		// The list must already exist as a C# List<string> object. A plain Lua table at index 2
		// does not satisfy the requested type.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		// Returns 0 because CollectStr's effect is on the passed list or the object, and nothing
		// is sent back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Exactly three stack values are required: self, a BinaryWriter and a List<string>, in
		// that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RoleSelectConfig obj = (RoleSelectConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleSelectConfig");
		// The writer and the list both have to be C# objects passed through from elsewhere. Lua
		// cannot build either from plain values here.
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// The arguments are forwarded in stack order, writer first and list second, matching
		// Write's parameter order.
		obj.Write(arg0,arg1);
		return 0;
	}
}
