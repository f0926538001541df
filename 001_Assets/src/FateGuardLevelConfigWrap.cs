/*
 * Exposes FateGuardLevelConfig to Lua scripts through LuaInterface: Register hands a table of
 * callable methods and a table of property accessors to LuaScriptMgr, and every callback reads its
 * arguments off the Lua stack at L, forwards to the C# object or its static members, and pushes
 * any result back. Instance members find their object through GetTarget, which raises a Lua error
 * when slot 1 holds no FateGuardLevelConfig. Each callback returns how many values it left on the
 * stack for Lua.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LuaInterface;

public class FateGuardLevelConfigWrap
{
	/// <summary>
	/// Cached Type pushed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(FateGuardLevelConfig);

	public static void Register(IntPtr L)
	{
		// Names Lua scripts call; "New" maps to the constructor wrapper rather than a same-named
		// C# method.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(Write)),
			new LuaMethod("New", new LuaCSFunction(_CreateFateGuardLevelConfig)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Each entry pairs a getter and setter callback; m_dic and dic map to static members, so
		// they reach the same data from any instance.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", new LuaCSFunction(get_Id), new LuaCSFunction(set_Id)),
			new LuaField("FateGuardId", new LuaCSFunction(get_FateGuardId), new LuaCSFunction(set_FateGuardId)),
			new LuaField("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level)),
			new LuaField("Attribute", new LuaCSFunction(get_Attribute), new LuaCSFunction(set_Attribute)),
			new LuaField("ExpNeed", new LuaCSFunction(get_ExpNeed), new LuaCSFunction(set_ExpNeed)),
			new LuaField("BuffId", new LuaCSFunction(get_BuffId), new LuaCSFunction(set_BuffId)),
			new LuaField("limitlv", new LuaCSFunction(get_limitlv), new LuaCSFunction(set_limitlv)),
			new LuaField("grade", new LuaCSFunction(get_grade), new LuaCSFunction(set_grade)),
			new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
			new LuaField("dic", new LuaCSFunction(get_dic), null),
		};

		// Registers the library under the global name "FateGuardLevelConfig" with object as its
		// base type.
		LuaScriptMgr.RegisterLib(L, "FateGuardLevelConfig", typeof(FateGuardLevelConfig), methods, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback lets Unity's AOT builds pass this static method to native Lua code as a
	/// function pointer; every callback here carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFateGuardLevelConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless form is accepted: "FateGuardLevelConfig.New()" builds an object,
		// while any argument, such as New(5), ends in the Lua error below.
		if (count == 0)
		{
			FateGuardLevelConfig obj = new FateGuardLevelConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: FateGuardLevelConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field accessors receive the indexed object in stack slot 1, so this resolves it and names
	/// the member in any error message.
	/// </summary>
	private static FateGuardLevelConfig GetTarget(IntPtr L, string member)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FateGuardLevelConfig obj = (FateGuardLevelConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means Lua indexed a table that is not a wrapped object, so the
			// member is reported as unknown; otherwise the receiver is treated as nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + member);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "Id");
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FateGuardId(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "FateGuardId");
		LuaScriptMgr.Push(L, obj.FateGuardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "Level");
		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Attribute(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "Attribute");
		LuaScriptMgr.Push(L, obj.Attribute);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExpNeed(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "ExpNeed");
		LuaScriptMgr.Push(L, obj.ExpNeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuffId(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "BuffId");
		LuaScriptMgr.Push(L, obj.BuffId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_limitlv(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "limitlv");
		LuaScriptMgr.Push(L, obj.limitlv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_grade(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "grade");
		LuaScriptMgr.Push(L, obj.grade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dic(IntPtr L)
	{
		// Reads a static member, so it skips GetTarget and never inspects slot 1.
		LuaScriptMgr.PushObject(L, FateGuardLevelConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, FateGuardLevelConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "Id");
		// A property setter sees the stack as object, key, value, so the new value sits in slot 3;
		// the int cast truncates toward zero, so 2.7 stores 2 and -2.7 stores -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FateGuardId(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "FateGuardId");
		obj.FateGuardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Level(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "Level");
		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Attribute(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "Attribute");
		// Attribute is a string, so it is read with GetString rather than cast from a number.
		obj.Attribute = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ExpNeed(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "ExpNeed");
		obj.ExpNeed = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BuffId(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "BuffId");
		obj.BuffId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_limitlv(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "limitlv");
		obj.limitlv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_grade(IntPtr L)
	{
		FateGuardLevelConfig obj = GetTarget(L, "grade");
		obj.grade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dic(IntPtr L)
	{
		// Replaces the shared static dictionary itself, so the change is seen through every
		// FateGuardLevelConfig object, not just the one indexed.
		FateGuardLevelConfig.m_dic = (Dictionary<int, FateGuardLevelConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, FateGuardLevelConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dic_Serialize(IntPtr L)
	{
		// Expects exactly the object plus one string, as in cfg:dic_Serialize(text); the result
		// pushed back is a Dictionary<object, object>.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FateGuardLevelConfig obj = (FateGuardLevelConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateGuardLevelConfig");
		string content = LuaScriptMgr.GetLuaString(L, 2);
		Dictionary<object, object> result = obj.dic_Serialize(content);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		// Static lookup taking one number, called as FateGuardLevelConfig.Get(id) with no object
		// in front; a fractional id is truncated like the setters' values.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		FateGuardLevelConfig result = FateGuardLevelConfig.Get(id);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FateGuardLevelConfig obj = (FateGuardLevelConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateGuardLevelConfig");
		List<string> strList = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		// Any output goes into the list passed from Lua, so nothing is pushed and zero results are
		// returned.
		obj.CollectStr(strList);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Write(IntPtr L)
	{
		// Arguments must be, in order, the object, a BinaryWriter and a List<string>, as in
		// cfg:Write(writer, list).
		LuaScriptMgr.CheckArgsCount(L, 3);
		FateGuardLevelConfig obj = (FateGuardLevelConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FateGuardLevelConfig");
		BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> strList = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		obj.Write(writer, strList);
		return 0;
	}
}
