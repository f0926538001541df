/*
 * Exposes the RoleAttrRate type to Lua scripts through LuaScriptMgr. Register builds two tables
 * and registers them under the Lua name "RoleAttrRate", with object as the base type. The first
 * table maps method names to callbacks, and the second maps field names to getter and setter
 * callbacks. Each callback reads its arguments from the Lua stack of state L, calls into
 * RoleAttrRate, pushes any result and returns the number of values pushed. Instance accessors find
 * their object at stack index 1. The m_dic and dic accessors use static members of RoleAttrRate
 * and never look at the stack for an instance.
 */
using System.Collections.Generic;
using System.IO;

public class RoleAttrRateWrap
{
	/// <summary>
	/// Holds no state, because every member of the wrapper is static.
	/// </summary>
	public RoleAttrRateWrap()
	{
	}

	/// <summary>
	/// Cached Type that GetClassType hands back to Lua.
	/// </summary>
	private static System.Type classType = typeof(RoleAttrRate);

	public static void Register(System.IntPtr L)
	{
		// Pairs each Lua-visible name with its callback; Lua code calls "New" to reach
		// _CreateRoleAttrRate.
		LuaMethod[] members = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.dic_Serialize)),
			new LuaMethod("Get", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.Get)),
			new LuaMethod("CollectStr", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.CollectStr)),
			new LuaMethod("Write", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.Write)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(RoleAttrRateWrap._CreateRoleAttrRate)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.GetClassType))
		};
		// Each entry pairs a getter with a setter. The entry for dic passes null as its setter, so
		// this wrapper supplies no way to assign dic from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.get_id), new LuaInterface.LuaCSFunction(RoleAttrRateWrap.set_id)),
			new LuaField("attrid", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.get_attrid), new LuaInterface.LuaCSFunction(RoleAttrRateWrap.set_attrid)),
			new LuaField("rate", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.get_rate), new LuaInterface.LuaCSFunction(RoleAttrRateWrap.set_rate)),
			new LuaField("show", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.get_show), new LuaInterface.LuaCSFunction(RoleAttrRateWrap.set_show)),
			new LuaField("pvprate", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.get_pvprate), new LuaInterface.LuaCSFunction(RoleAttrRateWrap.set_pvprate)),
			new LuaField("mulpvprate", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.get_mulpvprate), new LuaInterface.LuaCSFunction(RoleAttrRateWrap.set_mulpvprate)),
			new LuaField("m_dic", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.get_m_dic), new LuaInterface.LuaCSFunction(RoleAttrRateWrap.set_m_dic)),
			new LuaField("dic", new LuaInterface.LuaCSFunction(RoleAttrRateWrap.get_dic), null)
		};
		// Registration makes every name in members and fields reachable from Lua under the table
		// name RoleAttrRate.
		LuaScriptMgr.RegisterLib(L, "RoleAttrRate", typeof(RoleAttrRate), members, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateRoleAttrRate(System.IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here is the argument count.
		// RoleAttrRate.New() pushes one new object and returns 1. New with any argument goes to
		// the error below.
		int num = LuaInterface.LuaDLL.lua_gettop(L);
		RoleAttrRate obj;
		if (num == 0)
		{
			obj = new RoleAttrRate();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// In the Lua C API, luaL_error raises a Lua error instead of returning normally. The
		// return 0 only completes the C# method.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: RoleAttrRate.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes one value, the Type object, so the callback returns 1.
		LuaScriptMgr.Push(L, RoleAttrRateWrap.classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_id(System.IntPtr L)
	{
		// Index 1 holds the object being indexed. The cast accepts a RoleAttrRate or null, and
		// null leads to the error branch.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			// The error text depends on what sits at index 1. A table gets an unknown-member
			// message, and any other value gets an index-on-nil message.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// Pushes the id value as the single result.
		LuaScriptMgr.Push(L, roleAttrRate.id);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attrid(System.IntPtr L)
	{
		// Follows the same lookup and error pattern as get_id, with attrid in the messages.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name attrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index attrid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, roleAttrRate.attrid);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rate(System.IntPtr L)
	{
		// Follows the same pattern as get_id; this one reports rate.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rate on a nil value");
			}
		}
		LuaScriptMgr.Push(L, roleAttrRate.rate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_show(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name show");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index show on a nil value");
			}
		}
		LuaScriptMgr.Push(L, roleAttrRate.show);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pvprate(System.IntPtr L)
	{
		// Follows the same pattern as get_id; this one reports pvprate.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pvprate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pvprate on a nil value");
			}
		}
		LuaScriptMgr.Push(L, roleAttrRate.pvprate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mulpvprate(System.IntPtr L)
	{
		// Follows the same pattern as get_id; this one reports mulpvprate.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mulpvprate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mulpvprate on a nil value");
			}
		}
		LuaScriptMgr.Push(L, roleAttrRate.mulpvprate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_dic(System.IntPtr L)
	{
		// m_dic is static on RoleAttrRate, so this getter skips the instance lookup and null check
		// the instance getters do. It pushes the dictionary object as the single result.
		LuaScriptMgr.PushObject(L, RoleAttrRate.m_dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dic(System.IntPtr L)
	{
		// Works like get_m_dic, but for the static dic member; dic is registered without a setter.
		LuaScriptMgr.PushObject(L, RoleAttrRate.dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_id(System.IntPtr L)
	{
		// Finds the target object at index 1 and checks it for null in the same way as the
		// getters.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// Reads the new value from stack index 3 as a Lua number and casts it to int. The C# cast
		// truncates toward zero, so 2.9 stores 2 and -2.9 stores -2.
		roleAttrRate.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attrid(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name attrid");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index attrid on a nil value");
			}
		}
		// Uses the same read and truncation as set_id: 7.5 stores 7.
		roleAttrRate.attrid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rate(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name rate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index rate on a nil value");
			}
		}
		// rate is stored as an int as well, so a fractional Lua value such as 0.75 becomes 0.
		roleAttrRate.rate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_show(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name show");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index show on a nil value");
			}
		}
		// Truncates show the same way as the other integer setters.
		roleAttrRate.show = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pvprate(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name pvprate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index pvprate on a nil value");
			}
		}
		// pvprate is truncated to an int like the other setters.
		roleAttrRate.pvprate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mulpvprate(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAttrRate roleAttrRate = (RoleAttrRate)luaObject;
		if (roleAttrRate == null)
		{
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mulpvprate");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mulpvprate on a nil value");
			}
		}
		// mulpvprate is truncated to an int like the other setters.
		roleAttrRate.mulpvprate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_dic(System.IntPtr L)
	{
		// Replaces the static dictionary with the value at index 3, converted to Dictionary<int,
		// RoleAttrRate>. No instance is involved, so index 1 is not read.
		RoleAttrRate.m_dic = (Dictionary<int, RoleAttrRate>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, RoleAttrRate>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int dic_Serialize(System.IntPtr L)
	{
		// The method expects exactly two values: the instance at index 1 and a string at index 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleAttrRate roleAttrRate = (RoleAttrRate)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleAttrRate");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// The result is a Dictionary<object, object>, which is pushed to Lua as a single object.
		Dictionary<object, object> obj = roleAttrRate.dic_Serialize(luaString);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L)
	{
		// Get is static, so its only argument is the id at index 1, cast from a Lua number to int.
		// For example, 10.9 looks up 10.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		// Pushes whatever RoleAttrRate.Get returns as the single result.
		RoleAttrRate obj = RoleAttrRate.Get(id);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CollectStr(System.IntPtr L)
	{
		// Expects the instance at index 1 and a List<string> at index 2. The callback pushes
		// nothing and returns 0.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleAttrRate roleAttrRate = (RoleAttrRate)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleAttrRate");
		List<string> changeList = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		roleAttrRate.CollectStr(changeList);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Write(System.IntPtr L)
	{
		// Expects three values: the instance at index 1, a BinaryWriter at index 2 and a
		// List<string> at index 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		RoleAttrRate roleAttrRate = (RoleAttrRate)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleAttrRate");
		BinaryWriter bw = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
		List<string> sqlList = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		// Both the writer and the list go to RoleAttrRate.Write. The callback pushes no result and
		// returns 0.
		roleAttrRate.Write(bw, sqlList);
		return 0;
	}
}
