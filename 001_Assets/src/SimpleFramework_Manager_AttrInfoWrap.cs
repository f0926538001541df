/*
 * Exposes SimpleFramework.Manager.AttrInfo to Lua scripts: Register gathers three callable methods
 * and six property accessors and hands them to LuaScriptMgr.RegisterLib under the dotted type
 * name. Each callback receives the Lua state, reads its inputs from the Lua stack by position, and
 * returns how many values it pushed back for Lua to receive. Property getters and setters find the
 * AttrInfo instance in stack slot 1, and setters read the assigned value from slot 3. GetAttrInfo
 * forwards a config object and an integer to the static AttrInfo.GetAttrInfo and pushes whatever
 * it returns.
 */
using System;
using LuaInterface;

public class SimpleFramework_Manager_AttrInfoWrap
{
	/// <summary>
	/// Registers the method and field tables under the name "SimpleFramework.Manager.AttrInfo",
	/// passing typeof(object) as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback; "New" is the name under which
		// the constructor wrapper is registered.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetAttrInfo", GetAttrInfo),
			new LuaMethod("New", _CreateSimpleFramework_Manager_AttrInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a property name with its getter and setter callback; the setters
		// convert the Lua value to int or string to match the property.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("AttrType", get_AttrType, set_AttrType),
			new LuaField("AttributeID", get_AttributeID, set_AttributeID),
			new LuaField("AttributeName", get_AttributeName, set_AttributeName),
			new LuaField("AttributeValue", get_AttributeValue, set_AttributeValue),
			new LuaField("BuffName", get_BuffName, set_BuffName),
			new LuaField("BuffInfo", get_BuffInfo, set_BuffInfo),
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.AttrInfo", typeof(SimpleFramework.Manager.AttrInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_AttrInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// lua_gettop gives the number of values on the stack, which here is the argument count.
		if (count == 0)
		{
			SimpleFramework.Manager.AttrInfo obj = new SimpleFramework.Manager.AttrInfo();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that exactly one value, the new object, was pushed.
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: SimpleFramework.Manager.AttrInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type held in classType rather than calling typeof on each call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrType(IntPtr L)
	{
		// Slot 1 holds the receiver; a value that is not an AttrInfo makes the cast throw instead
		// of yielding null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		// A null receiver is reported as a Lua error, and the message depends on what slot 1
		// actually held.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 is taken as a lookup of a member name that is not registered,
			// and any other value gets the nil-index message; the same two-way check repeats in
			// every getter and setter below.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrType on a nil value");
			}
		}

		// Converts the int property through LuaScriptMgr.Push and returns 1 for the single result.
		LuaScriptMgr.Push(L, obj.AttrType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttributeID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttributeID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttributeID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AttributeID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttributeName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttributeName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttributeName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AttributeName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttributeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttributeValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttributeValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AttributeValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuffName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuffName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuffName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BuffName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuffInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuffInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuffInfo on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BuffInfo);
		return 1;
	}

	/// <summary>
	/// Setters follow the same receiver check as the getters but push nothing, so they return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttrType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrType on a nil value");
			}
		}

		// Slot 3 holds the assigned value; the cast to int drops any fraction, so assigning 2.9
		// from Lua stores 2.
		obj.AttrType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttributeID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttributeID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttributeID on a nil value");
			}
		}

		// Same truncating int conversion as AttrType.
		obj.AttributeID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttributeName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttributeName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttributeName on a nil value");
			}
		}

		// String properties take slot 3 through GetString with no numeric cast.
		obj.AttributeName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttributeValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttributeValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttributeValue on a nil value");
			}
		}

		// AttributeValue is stored as an int, so fractional Lua numbers lose their fraction, e.g.
		// 7.5 becomes 7.
		obj.AttributeValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BuffName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuffName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuffName on a nil value");
			}
		}

		obj.BuffName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BuffInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AttrInfo obj = (SimpleFramework.Manager.AttrInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BuffInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BuffInfo on a nil value");
			}
		}

		// BuffInfo is assigned from slot 3 as a string, like BuffName.
		obj.BuffInfo = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttrInfo(IntPtr L)
	{
		// Requires exactly two arguments on the stack before reading them.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 must hold a ConfigAttriInt object, fetched through GetNetObject with that type
		// and cast to it.
		Assets.Scripts.Config.vo.ConfigAttriInt arg0 = (Assets.Scripts.Config.vo.ConfigAttriInt)LuaScriptMgr.GetNetObject(L, 1, typeof(Assets.Scripts.Config.vo.ConfigAttriInt));
		// Slot 2 is read as a number and truncated to int, so 3.8 becomes 3.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		SimpleFramework.Manager.AttrInfo o = SimpleFramework.Manager.AttrInfo.GetAttrInfo(arg0,arg1);
		// Pushes the returned AttrInfo as a wrapped object, and the method returns 1 for that one
		// result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Cached once per class load and returned by GetClassType.
	/// </summary>
	static Type classType = typeof(SimpleFramework.Manager.AttrInfo);
}
