/*
 * Exposes EquipGridComposeInfo objects to Lua scripts through LuaScriptMgr by registering a
 * no-argument constructor, a GetClassType call and three fields under the type's full dotted name.
 * Each field accessor takes the target object from Lua stack slot 1 and raises a Lua error when it
 * is absent. Otherwise it reads or writes the member directly on the C# object, and setters take
 * the new value from slot 3. GridGemAddition has no setter, so Lua can only read it, and it is
 * pushed as an array.
 */
using System;
using LuaInterface;

public class Assets_Scripts_Manager_databranch_EquipGridComposeInfoWrap
{
	public Assets_Scripts_Manager_databranch_EquipGridComposeInfoWrap()
	{
	}

	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so each call pushes the same Type object.
	/// </summary>
	private static System.Type classType = typeof(Assets.Scripts.Manager.databranch.EquipGridComposeInfo);



	public static void Register(IntPtr L)
	{
		// Callable entries: the Lua name on the left, the C# callback that runs against the Lua
		// stack on the right.
		LuaMethod[] regs = new LuaMethod[]
		{
            new LuaMethod("New", _CreateAssets_Scripts_Manager_databranch_EquipGridComposeInfo),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Each entry pairs a Lua field name with its getter and setter; a null setter makes that
		// field read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("GridInfo", get_GridInfo, set_GridInfo),
			new LuaField("GridEquipInfo", get_GridEquipInfo, set_GridEquipInfo),
			new LuaField("GridGemAddition", get_GridGemAddition, null)
		};

		// Binds regs and fields to the dotted type name in state L, with object as the base type.
		LuaScriptMgr.RegisterLib(L, "Assets.Scripts.Manager.databranch.EquipGridComposeInfo", typeof(Assets.Scripts.Manager.databranch.EquipGridComposeInfo), regs, fields, typeof(object));
	}

	/// <summary>
	/// Accepts only an empty argument list: New() pushes one fresh object and returns 1, the count
	/// of results left on the stack, while New(x) reaches the error branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateAssets_Scripts_Manager_databranch_EquipGridComposeInfo(IntPtr L)
    {
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Assets.Scripts.Manager.databranch.EquipGridComposeInfo obj = new Assets.Scripts.Manager.databranch.EquipGridComposeInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Assets.Scripts.Manager.databranch.EquipGridComposeInfo.New");
			return 0;
		}
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GridInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.EquipGridComposeInfo obj = (Assets.Scripts.Manager.databranch.EquipGridComposeInfo)o;

		// A null here means slot 1 did not yield this type's object: a Lua table is reported as an
		// unknown member, anything else as indexing nil. Every accessor below repeats this check.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GridInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GridInfo on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, obj.GridInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GridEquipInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.EquipGridComposeInfo obj = (Assets.Scripts.Manager.databranch.EquipGridComposeInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GridEquipInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GridEquipInfo on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, obj.GridEquipInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GridGemAddition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.EquipGridComposeInfo obj = (Assets.Scripts.Manager.databranch.EquipGridComposeInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GridGemAddition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GridGemAddition on a nil value");
			}
		}
		// The member is pushed with PushArray, so Lua receives it as an array value rather than
		// through PushObject.
		LuaScriptMgr.PushArray(L, obj.GridGemAddition);
		return 1;
	}

	/// <summary>
	/// Writes GridInfo from slot 3 after the same slot-1 check as the getters; it returns 0 because
	/// nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GridInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.EquipGridComposeInfo obj = (Assets.Scripts.Manager.databranch.EquipGridComposeInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GridInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GridInfo on a nil value");
			}
		}

		obj.GridInfo = (EquipGridInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipGridInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GridEquipInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Assets.Scripts.Manager.databranch.EquipGridComposeInfo obj = (Assets.Scripts.Manager.databranch.EquipGridComposeInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GridEquipInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GridEquipInfo on a nil value");
			}
		}

		// The slot-3 value is fetched as a BagEquipInfo and cast before assignment.
		obj.GridEquipInfo = (Assets.Scripts.Manager.databranch.BagEquipInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(Assets.Scripts.Manager.databranch.BagEquipInfo));
		return 0;
	}
}
