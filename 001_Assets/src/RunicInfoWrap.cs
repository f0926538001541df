/*
 * Exposes the RunicInfo message type to Lua scripts. Register hands LuaScriptMgr.RegisterLib a
 * table of callable methods and a table of get/set field accessors under the Lua name "RunicInfo",
 * with BaseMsg as its base type. Each callback reads its inputs from the Lua stack of state L and
 * returns how many results it pushed. Accessors take the target object from stack slot 1, and
 * setters take the new value from slot 3.
 */
using LuaInterface;

public class RunicInfoWrap
{
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Read", Read),			
			new LuaMethod("Write", Write),			
			new LuaMethod("New", _CreateRunicInfo),
	        new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("passiveAttr", get_passiveAttr, set_passiveAttr),
			new LuaField("isUse", get_isUse, set_isUse),
		};

		// Passing typeof(BaseMsg) registers RunicInfo as deriving from BaseMsg on the Lua side.
		LuaScriptMgr.RegisterLib(L, "RunicInfo", typeof(RunicInfo), methods, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRunicInfo(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only an empty argument list; any other count, such as RunicInfo.New(1),
		// raises a Lua error instead of pushing an object.
		if (count == 0)
		{
			RunicInfo obj = new RunicInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}	
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RunicInfo.New");
		}

		return 0;
	}

	/// <summary>
	/// Cached once and pushed unchanged by every GetClassType call.
	/// </summary>
	static System.Type classType = typeof(RunicInfo);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunicInfo obj = (RunicInfo)o;

		// A null object gets one of two messages: a Lua table in slot 1 is reported as an unknown
		// member, and any other value as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_passiveAttr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunicInfo obj = (RunicInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name passiveAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index passiveAttr on a nil value");
		}
		// passiveAttr is pushed as an object, not as a number like id and isUse.
		LuaScriptMgr.PushObject(L, obj.passiveAttr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUse(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunicInfo obj = (RunicInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isUse");
			else
				LuaDLL.luaL_error(L, "attempt to index isUse on a nil value");
		}
		LuaScriptMgr.Push(L, obj.isUse);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunicInfo obj = (RunicInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}
		// The Lua number is cast to uint, so a value of 7 is stored as 7u.
		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_passiveAttr(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunicInfo obj = (RunicInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name passiveAttr");
			else
				LuaDLL.luaL_error(L, "attempt to index passiveAttr on a nil value");
		}
		// The value in slot 3 must convert to a List<MagicAttrInfo>.
		obj.passiveAttr = (System.Collections.Generic.List<MagicAttrInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MagicAttrInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isUse(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RunicInfo obj = (RunicInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isUse");
			else
				LuaDLL.luaL_error(L, "attempt to index isUse on a nil value");
		}
		// isUse is stored as a uint, so Lua scripts assign a number to it rather than a boolean.
		obj.isUse = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(System.IntPtr L)
	{
		// Requires exactly two arguments, the RunicInfo itself and a CReadStream, and passes the
		// stream to RunicInfo.Read; nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RunicInfo obj = (RunicInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunicInfo");
		CReadStream arg0 = (CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CReadStream));
		obj.Read(arg0);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(System.IntPtr L)
	{
		// Mirrors Read: checks for two arguments, then hands a CWriteStream to RunicInfo.Write and
		// pushes no results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RunicInfo obj = (RunicInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "RunicInfo");
		CWriteStream arg0 = (CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
