/*
 * Makes the GodheadFusion class usable from Lua scripts. Register collects the static entries Get,
 * New and GetClassType, plus one getter/setter pair per member, and passes them to
 * LuaScriptMgr.RegisterLib under the name GodheadFusion. Every callback follows the Lua C-function
 * convention: it reads its arguments from the stack behind L and returns how many results it
 * pushed. Instance accessors first fetch the GodheadFusion in stack slot 1 and raise a Lua error
 * when none is found, while the static dictionary members skip that lookup. Register has to run on
 * a Lua state before scripts on it can use any of these names.
 */
using System;
using LuaInterface;

public class GodheadFusionWrap
{
	public GodheadFusionWrap()
	{
	}

	/// <summary>
	/// Held once for the class so that GetClassType can push it without any argument from Lua.
	/// </summary>
	private static Type classType = typeof(GodheadFusion);

	public static void Register(IntPtr L)
	{
		// Static entries that Lua calls on the class itself, each mapped to a callback below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", new LuaCSFunction(Get)),
			new LuaMethod("New", new LuaCSFunction(_CreateGodheadFusion)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Each LuaField pairs a getter with a setter. dic passes null as its setter, so it is
		// registered read-only, whereas m_dic can be reassigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ID", new LuaCSFunction(get_ID), new LuaCSFunction(set_ID)),
			new LuaField("GodheadID", new LuaCSFunction(get_GodheadID), new LuaCSFunction(set_GodheadID)),
			new LuaField("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level)),
			new LuaField("StarUpCoefficient", new LuaCSFunction(get_StarUpCoefficient), new LuaCSFunction(set_StarUpCoefficient)),
			new LuaField("StarUpAttr", new LuaCSFunction(get_StarUpAttr), new LuaCSFunction(set_StarUpAttr)),
			new LuaField("NeedEXP", new LuaCSFunction(get_NeedEXP), new LuaCSFunction(set_NeedEXP)),
			new LuaField("TotalEXP", new LuaCSFunction(get_TotalEXP), new LuaCSFunction(set_TotalEXP)),
			new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
			new LuaField("dic", new LuaCSFunction(get_dic), null),
		};

		// The last argument registers object as the base type for the library.
		LuaScriptMgr.RegisterLib(L, "GodheadFusion", typeof(GodheadFusion), regs, fields, typeof(object));
	}

	/// <summary>
	/// This attribute marks each static callback so that Mono ahead-of-time builds can expose it as
	/// a native function pointer for the Lua runtime to call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateGodheadFusion(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is supported. lua_gettop gives the number of values Lua
		// passed, so a call like New(5) sees count 1 and falls through to the error.
		if (count == 0)
		{
			GodheadFusion obj = new GodheadFusion();
			// The fresh instance is handed to Lua as the one result, which matches the return
			// value of 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: GodheadFusion.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		// Slot 1 holds the value being indexed. If it is not a GodheadFusion, the error text
		// separates a plain Lua table, reported as an unknown member, from anything else, reported
		// as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ID");
			else
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GodheadID");
			else
				LuaDLL.luaL_error(L, "attempt to index GodheadID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GodheadID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Level");
			else
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_StarUpCoefficient(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name StarUpCoefficient");
			else
				LuaDLL.luaL_error(L, "attempt to index StarUpCoefficient on a nil value");
		}

		LuaScriptMgr.Push(L, obj.StarUpCoefficient);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_StarUpAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name StarUpAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index StarUpAttr on a nil value");
		}

		// StarUpAttr is an array, so it goes out through PushArray instead of Push. The
		// set_StarUpAttr setter reads it back as ConfigAttriInt elements.
		LuaScriptMgr.PushArray(L, obj.StarUpAttr);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_NeedEXP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NeedEXP");
			else
				LuaDLL.luaL_error(L, "attempt to index NeedEXP on a nil value");
		}

		LuaScriptMgr.Push(L, obj.NeedEXP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_TotalEXP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TotalEXP");
			else
				LuaDLL.luaL_error(L, "attempt to index TotalEXP on a nil value");
		}

		LuaScriptMgr.Push(L, obj.TotalEXP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// m_dic is static on GodheadFusion, so slot 1 is never read or checked. Every receiver
		// sees the same dictionary.
		LuaScriptMgr.PushObject(L, GodheadFusion.m_dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		// dic is static as well, and only this getter is registered for it.
		LuaScriptMgr.PushObject(L, GodheadFusion.dic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ID");
			else
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
		}

		// The new value is taken from slot 3 while slot 1 still holds the target. The int cast
		// truncates toward zero, so assigning 7.9 stores 7 and -2.5 stores -2.
		obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_GodheadID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GodheadID");
			else
				LuaDLL.luaL_error(L, "attempt to index GodheadID on a nil value");
		}

		obj.GodheadID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Level");
			else
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
		}

		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_StarUpCoefficient(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name StarUpCoefficient");
			else
				LuaDLL.luaL_error(L, "attempt to index StarUpCoefficient on a nil value");
		}

		// The same int truncation applies here, so a Lua value of 1.5 is stored as 1.
		obj.StarUpCoefficient = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_StarUpAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name StarUpAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index StarUpAttr on a nil value");
		}

		// The Lua value in slot 3 is read as a ConfigAttriInt array and assigned whole, replacing
		// the member rather than editing single elements.
		obj.StarUpAttr = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_NeedEXP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NeedEXP");
			else
				LuaDLL.luaL_error(L, "attempt to index NeedEXP on a nil value");
		}

		obj.NeedEXP = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_TotalEXP(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GodheadFusion obj = (GodheadFusion)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TotalEXP");
			else
				LuaDLL.luaL_error(L, "attempt to index TotalEXP on a nil value");
		}

		obj.TotalEXP = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Reassigns the static dictionary on the class itself, so the change reaches all code that
		// reads GodheadFusion.m_dic and not just one object. The value in slot 3 is requested as
		// Dictionary<int, GodheadFusion>.
		GodheadFusion.m_dic = (System.Collections.Generic.Dictionary<int, GodheadFusion>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, GodheadFusion>));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// One argument is expected: the key in slot 1, truncated to int the same way as in the
		// setters (3.7 looks up 3). Whatever GodheadFusion.Get returns for that key is pushed as
		// the only result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int key = (int)LuaScriptMgr.GetNumber(L, 1);
		GodheadFusion o = GodheadFusion.Get(key);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
