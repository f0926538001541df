/*
 * Exposes MapEventCofig to Lua scripts through the LuaInterface binding. Register builds a table
 * of callable methods and a table of property accessors, then passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "MapEventCofig". Each callback reads its arguments
 * from the Lua stack of L, converts them to .NET values, calls the matching member of
 * MapEventCofig, pushes any result back, and returns how many values it pushed. Instance accessors
 * expect the object at stack slot 1 and raise a Lua error when it is null. The m_dic and dic
 * accessors read static fields and ignore the stack.
 */
using System;
using LuaInterface;

public class MapEventCofigWrap
{
	/// <summary>
	/// The Type that GetClassType pushes, so Lua code can get the .NET type of MapEventCofig.
	/// </summary>
	private static Type classType = typeof(MapEventCofig);

	public static void Register(IntPtr L)
	{
		// Lua code calls these names; "New" maps to the constructor wrapper, not to a member of
		// that name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
			new LuaMethod("Get", new LuaCSFunction(Get)),
			new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
			new LuaMethod("Write", new LuaCSFunction(Write)),
			new LuaMethod("New", new LuaCSFunction(_CreateMapEventCofig)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Each entry pairs a getter with a setter; dic passes null as its setter, so Lua can read
		// it but has no assignment handler for it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ID", new LuaCSFunction(get_ID), new LuaCSFunction(set_ID)),
			new LuaField("ConditionType", new LuaCSFunction(get_ConditionType), new LuaCSFunction(set_ConditionType)),
			new LuaField("ConditionValue", new LuaCSFunction(get_ConditionValue), new LuaCSFunction(set_ConditionValue)),
			new LuaField("ResultType", new LuaCSFunction(get_ResultType), new LuaCSFunction(set_ResultType)),
			new LuaField("ResultValue", new LuaCSFunction(get_ResultValue), new LuaCSFunction(set_ResultValue)),
			new LuaField("RunTimes", new LuaCSFunction(get_RunTimes), new LuaCSFunction(set_RunTimes)),
			new LuaField("DelayTime", new LuaCSFunction(get_DelayTime), new LuaCSFunction(set_DelayTime)),
			new LuaField("Option", new LuaCSFunction(get_Option), new LuaCSFunction(set_Option)),
			new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
			new LuaField("dic", new LuaCSFunction(get_dic), null),
		};

		// Registers the class with object as its base type.
		LuaScriptMgr.RegisterLib(L, "MapEventCofig", typeof(MapEventCofig), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native Lua code calls back into, which
	/// Mono's ahead-of-time compilation needs for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMapEventCofig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the argument count is checked: a call with no arguments builds a default instance,
		// and any arguments fall through to the error.
		if (count == 0)
		{
			MapEventCofig obj = new MapEventCofig();
			LuaScriptMgr.PushObject(L, obj);
			// One value, the new object, was pushed.
			return 1;
		}

		// luaL_error raises a Lua error and does not return, so the return below is not reached.
		LuaDLL.luaL_error(L, "invalid arguments to method: MapEventCofig.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Ignores any arguments and always pushes the cached Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// Slot 1 holds the receiver of the property read. A null result is handled below; a
		// non-null object of another type would make the cast throw.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			// The message depends on the Lua type of slot 1: a plain Lua table gets the
			// unknown-member message, and anything else, such as nil, gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ID");
			else
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
		}

		// Reached only with a non-null obj, because luaL_error above does not return.
		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConditionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ConditionType");
			else
				LuaDLL.luaL_error(L, "attempt to index ConditionType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ConditionType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index ConditionValue on a nil value");
		}

		// ConditionValue is an array, so it is pushed with PushArray, while the scalar fields use
		// Push.
		LuaScriptMgr.PushArray(L, obj.ConditionValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResultType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ResultType");
			else
				LuaDLL.luaL_error(L, "attempt to index ResultType on a nil value");
		}

		LuaScriptMgr.PushArray(L, obj.ResultType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResultValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ResultValue");
			else
				LuaDLL.luaL_error(L, "attempt to index ResultValue on a nil value");
		}

		// ResultValue is stored as a string array (see set_ResultValue) and also goes through
		// PushArray.
		LuaScriptMgr.PushArray(L, obj.ResultValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RunTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RunTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index RunTimes on a nil value");
		}

		LuaScriptMgr.Push(L, obj.RunTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DelayTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name DelayTime");
			else
				LuaDLL.luaL_error(L, "attempt to index DelayTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.DelayTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Option(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Option");
			else
				LuaDLL.luaL_error(L, "attempt to index Option on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Option);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so slot 1 is neither read nor checked, and the same field is pushed
		// whichever instance, or the class itself, is indexed.
		LuaScriptMgr.PushObject(L, MapEventCofig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Also static; Register gives dic no setter, so this is its only accessor.
		LuaScriptMgr.PushObject(L, MapEventCofig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ID");
			else
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
		}

		// Setters take the new value from slot 3. Slot 1 is the object, and slot 2, unread here,
		// sits between them as in a Lua assignment. The int cast drops any fractional part, so
		// assigning 4.9 stores 4.
		obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ConditionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ConditionType");
			else
				LuaDLL.luaL_error(L, "attempt to index ConditionType on a nil value");
		}

		// Same slot-3 read and truncation as set_ID.
		obj.ConditionType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ConditionValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ConditionValue");
			else
				LuaDLL.luaL_error(L, "attempt to index ConditionValue on a nil value");
		}

		// The Lua value is converted into an int array; ResultType uses the same conversion, while
		// ResultValue uses GetArrayString.
		obj.ConditionValue = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ResultType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ResultType");
			else
				LuaDLL.luaL_error(L, "attempt to index ResultType on a nil value");
		}

		obj.ResultType = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ResultValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ResultValue");
			else
				LuaDLL.luaL_error(L, "attempt to index ResultValue on a nil value");
		}

		// Read as a string array, unlike the int arrays of ConditionValue and ResultType.
		obj.ResultValue = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RunTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RunTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index RunTimes on a nil value");
		}

		// Truncated to int like the other numeric setters, so 2.7 stores 2.
		obj.RunTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DelayTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name DelayTime");
			else
				LuaDLL.luaL_error(L, "attempt to index DelayTime on a nil value");
		}

		// Truncated to int like the other numeric setters.
		obj.DelayTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Option(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapEventCofig obj = (MapEventCofig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Option");
			else
				LuaDLL.luaL_error(L, "attempt to index Option on a nil value");
		}

		// Option is read as a string from slot 3.
		obj.Option = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary for the whole class, not for one instance. Slot 3 is
		// fetched with GetNetObject as a Dictionary<int, MapEventCofig> before the cast.
		MapEventCofig.m_dic = (System.Collections.Generic.Dictionary<int, MapEventCofig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MapEventCofig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// The two arguments count the receiver, so Lua calls this with colon syntax, e.g.
		// cfg:dic_Serialize("key"): slot 1 is cfg and slot 2 is the key string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MapEventCofig obj = (MapEventCofig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MapEventCofig");
		string key = LuaScriptMgr.GetLuaString(L, 2);
		// The returned dictionary is pushed with PushObject as the single result.
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(key);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static on the Lua side, called as MapEventCofig.Get(id) with a dot, so its one
		// argument sits at slot 1. A fractional id is truncated by the int cast, so 12.5 looks up
		// 12.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Whatever Get returns is pushed as the single result.
		MapEventCofig o = MapEventCofig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Two arguments counting the receiver: cfg:CollectStr(list), where list is fetched with
		// GetNetObject as a .NET List<string>.
		LuaScriptMgr.CheckArgsCount(L, 2);
		MapEventCofig obj = (MapEventCofig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MapEventCofig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		// Nothing is pushed afterwards, so the Lua call yields no values.
		obj.CollectStr(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments counting the receiver: the object, a BinaryWriter and a List<string>, in
		// that order, matching obj.Write(writer, list).
		LuaScriptMgr.CheckArgsCount(L, 3);
		MapEventCofig obj = (MapEventCofig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MapEventCofig");
		// Each argument is fetched with GetNetObject as its .NET type before the cast.
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// Returns 0 because the call leaves nothing on the stack for Lua.
		obj.Write(arg0, arg1);
		return 0;
	}
}
