/*
 * Makes the GodheadGroup class usable from Lua with the same pattern as the fusion wrapper.
 * Register lists the static Get, New and GetClassType entries plus one getter/setter pair per
 * member, then registers them under the name GodheadGroup. Instance accessors read their target
 * from stack slot 1 and raise a Lua error when none is found; setters take the new value from slot
 * 3. The members mix plain ints, a string and two arrays, and each accessor uses the LuaScriptMgr
 * push or read call that matches its member's type.
 */
using System;
using LuaInterface;

public class GodheadGroupWrap
{
	public GodheadGroupWrap()
	{
	}

	private static Type classType = typeof(GodheadGroup);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", new LuaCSFunction(Get)),
			new LuaMethod("New", new LuaCSFunction(_CreateGodheadGroup)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// dic gets a null setter and so is read-only from Lua, while m_dic can be replaced.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("GroupID", new LuaCSFunction(get_GroupID), new LuaCSFunction(set_GroupID)),
			new LuaField("GodheadID", new LuaCSFunction(get_GodheadID), new LuaCSFunction(set_GodheadID)),
			new LuaField("Attr_2", new LuaCSFunction(get_Attr_2), new LuaCSFunction(set_Attr_2)),
			new LuaField("Attr_3", new LuaCSFunction(get_Attr_3), new LuaCSFunction(set_Attr_3)),
			new LuaField("GroupName", new LuaCSFunction(get_GroupName), new LuaCSFunction(set_GroupName)),
			new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
			new LuaField("dic", new LuaCSFunction(get_dic), null),
		};

		LuaScriptMgr.RegisterLib(L, "GodheadGroup", typeof(GodheadGroup), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateGodheadGroup(IntPtr L)
	{
		// New takes no arguments. A call such as New(1) has count 1 and reaches the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GodheadGroup obj = new GodheadGroup();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: GodheadGroup.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_GroupID(IntPtr L)
	{
		// When slot 1 is not a GodheadGroup, a Lua table is reported as an unknown member and any
		// other value as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GroupID");
			else
				LuaDLL.luaL_error(L, "attempt to index GroupID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GroupID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GodheadID");
			else
				LuaDLL.luaL_error(L, "attempt to index GodheadID on a nil value");
		}

		// In this class GodheadID is an array, so it goes out through PushArray and comes back
		// through GetArrayNumber in set_GodheadID.
		LuaScriptMgr.PushArray(L, obj.GodheadID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Attr_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Attr_2");
			else
				LuaDLL.luaL_error(L, "attempt to index Attr_2 on a nil value");
		}

		// Attr_2 is a single number, pushed with Push. Attr_3 below is an array.
		LuaScriptMgr.Push(L, obj.Attr_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Attr_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Attr_3");
			else
				LuaDLL.luaL_error(L, "attempt to index Attr_3 on a nil value");
		}

		// Attr_3 holds ConfigAttriInt elements, as set_Attr_3 shows, so it needs PushArray.
		LuaScriptMgr.PushArray(L, obj.Attr_3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_GroupName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GroupName");
			else
				LuaDLL.luaL_error(L, "attempt to index GroupName on a nil value");
		}

		// GroupName is pushed as a Lua string and read back with GetString in its setter.
		LuaScriptMgr.Push(L, obj.GroupName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// Static member: no instance is fetched or checked, and every receiver sees the same
		// dictionary.
		LuaScriptMgr.PushObject(L, GodheadGroup.m_dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, GodheadGroup.dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_GroupID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GroupID");
			else
				LuaDLL.luaL_error(L, "attempt to index GroupID on a nil value");
		}

		// The int cast drops any fraction, so 12.8 stores 12.
		obj.GroupID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GodheadID");
			else
				LuaDLL.luaL_error(L, "attempt to index GodheadID on a nil value");
		}

		// The Lua value in slot 3 is read as an Int32 array, and the whole array replaces the
		// member.
		obj.GodheadID = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Attr_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Attr_2");
			else
				LuaDLL.luaL_error(L, "attempt to index Attr_2 on a nil value");
		}

		obj.Attr_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Attr_3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Attr_3");
			else
				LuaDLL.luaL_error(L, "attempt to index Attr_3 on a nil value");
		}

		// Reads slot 3 as an array of ConfigAttriInt and replaces Attr_3 as a whole.
		obj.Attr_3 = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_GroupName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadGroup obj = (GodheadGroup)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GroupName");
			else
				LuaDLL.luaL_error(L, "attempt to index GroupName on a nil value");
		}

		obj.GroupName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Replaces the class-wide static dictionary, not data on one GodheadGroup. The value is
		// requested as Dictionary<int, GodheadGroup>.
		GodheadGroup.m_dic = (System.Collections.Generic.Dictionary<int, GodheadGroup>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GodheadGroup>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// Needs exactly the one key argument, which is truncated to int. The result of
		// GodheadGroup.Get for that key is pushed as the single return value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int key = (int)LuaScriptMgr.GetNumber(L, 1);
		GodheadGroup o = GodheadGroup.Get(key);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
