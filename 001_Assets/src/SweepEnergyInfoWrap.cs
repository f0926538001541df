/*
 * Binds SweepEnergyInfo to Lua under its own name, with BaseMsg as the registered base. Ten fields
 * are exposed with both a getter and a setter. Each accessor resolves the instance from stack slot
 * 1 and raises a Lua error when that slot holds no SweepEnergyInfo. Getters push one value and
 * return 1, while setters read the new value from slot 3 and return 0. Read and Write pass a
 * stream from slot 2 into the instance's own methods, so scripts call them on an object with one
 * stream argument.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SweepEnergyInfo to Lua as "SweepEnergyInfo".
/// </summary>
public class SweepEnergyInfoWrap
{
	/// <summary>
	/// Type object returned by GetClassType.
	/// </summary>
	static Type classType = typeof(SweepEnergyInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateSweepEnergyInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// These names are the keys scripts index with, and each one pairs with a get_ and set_
		// callback below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("buytime", get_buytime, set_buytime),
			new LuaField("cur", get_cur, set_cur),
			new LuaField("max", get_max, set_max),
			new LuaField("nextBuyNeed", get_nextBuyNeed, set_nextBuyNeed),
			new LuaField("curBuySweepCount", get_curBuySweepCount, set_curBuySweepCount),
			new LuaField("curBuyEnergyCount", get_curBuyEnergyCount, set_curBuyEnergyCount),
			new LuaField("curBuyBossKeyCount", get_curBuyBossKeyCount, set_curBuyBossKeyCount),
			new LuaField("energy", get_energy, set_energy),
			new LuaField("buyJuedouPveCount", get_buyJuedouPveCount, set_buyJuedouPveCount),
			new LuaField("buyGuildPveCount", get_buyGuildPveCount, set_buyGuildPveCount),
		};

		LuaScriptMgr.RegisterLib(L, "SweepEnergyInfo", typeof(SweepEnergyInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSweepEnergyInfo(IntPtr L)
	{
		// New takes no arguments and pushes a freshly constructed instance.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SweepEnergyInfo obj = new SweepEnergyInfo();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buytime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		// The error text separates a Lua table in slot 1, reported as an unknown member, from any
		// other value, reported as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buytime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buytime on a nil value");
			}
		}

		// Numeric fields are pushed with Push, and the callback returns 1 for the single result.
		LuaScriptMgr.Push(L, obj.buytime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cur(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cur");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cur on a nil value");
			}
		}

		// Same lookup-then-push pattern as buytime, with only the member changed.
		LuaScriptMgr.Push(L, obj.cur);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_max(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name max");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index max on a nil value");
			}
		}

		// max is read as stored, with no relation to cur enforced here.
		LuaScriptMgr.Push(L, obj.max);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextBuyNeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextBuyNeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextBuyNeed on a nil value");
			}
		}

		// nextBuyNeed is a DropItem, so it is pushed with PushObject, whereas the numeric fields
		// use Push.
		LuaScriptMgr.PushObject(L, obj.nextBuyNeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curBuySweepCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curBuySweepCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curBuySweepCount on a nil value");
			}
		}

		// Each purchase counter is read the same way as buytime.
		LuaScriptMgr.Push(L, obj.curBuySweepCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curBuyEnergyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curBuyEnergyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curBuyEnergyCount on a nil value");
			}
		}

		// Pushes the energy purchase counter.
		LuaScriptMgr.Push(L, obj.curBuyEnergyCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curBuyBossKeyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curBuyBossKeyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curBuyBossKeyCount on a nil value");
			}
		}

		// Pushes the boss key purchase counter.
		LuaScriptMgr.Push(L, obj.curBuyBossKeyCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_energy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy on a nil value");
			}
		}

		// energy is a separate field from cur and max, and each is read on its own.
		LuaScriptMgr.Push(L, obj.energy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyJuedouPveCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyJuedouPveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyJuedouPveCount on a nil value");
			}
		}

		// Pushes buyJuedouPveCount as stored.
		LuaScriptMgr.Push(L, obj.buyJuedouPveCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyGuildPveCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyGuildPveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyGuildPveCount on a nil value");
			}
		}

		// Pushes buyGuildPveCount as stored.
		LuaScriptMgr.Push(L, obj.buyGuildPveCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buytime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		// A setter applies the same receiver check as a getter, so assigning to a nil or foreign
		// value raises a Lua error.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buytime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buytime on a nil value");
			}
		}

		// The new value comes from slot 3, after the object and the member key, and the uint cast
		// drops any fraction, so 12.8 stores 12.
		obj.buytime = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cur(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cur");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cur on a nil value");
			}
		}

		// cur is written as given, and nothing here keeps it within max.
		obj.cur = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_max(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name max");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index max on a nil value");
			}
		}

		// max is written as given, with no check against cur.
		obj.max = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextBuyNeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nextBuyNeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nextBuyNeed on a nil value");
			}
		}

		// Slot 3 is fetched with DropItem as the expected type before the cast.
		obj.nextBuyNeed = (DropItem)LuaScriptMgr.GetNetObject(L, 3, typeof(DropItem));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curBuySweepCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curBuySweepCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curBuySweepCount on a nil value");
			}
		}

		// Purchase counters are stored as uint with any fraction dropped, like buytime.
		obj.curBuySweepCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curBuyEnergyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curBuyEnergyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curBuyEnergyCount on a nil value");
			}
		}

		// Same conversion as the other counters.
		obj.curBuyEnergyCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curBuyBossKeyCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curBuyBossKeyCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curBuyBossKeyCount on a nil value");
			}
		}

		// Same conversion as the other counters.
		obj.curBuyBossKeyCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_energy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name energy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index energy on a nil value");
			}
		}

		// energy gets the same uint conversion as cur and max.
		obj.energy = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyJuedouPveCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyJuedouPveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyJuedouPveCount on a nil value");
			}
		}

		// Same uint conversion as the other purchase counters.
		obj.buyJuedouPveCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyGuildPveCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SweepEnergyInfo obj = (SweepEnergyInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyGuildPveCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyGuildPveCount on a nil value");
			}
		}

		// Same uint conversion as the other purchase counters.
		obj.buyGuildPveCount = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Exactly two arguments are accepted: the instance in slot 1 and the stream in slot 2, as
		// in a method call on the object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf is given the type name "SweepEnergyInfo" for the receiver in slot 1.
		SweepEnergyInfo obj = (SweepEnergyInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "SweepEnergyInfo");
		// The stream is fetched as a CReadStream, and the instance's Read then fills its fields
		// from it.
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		// Nothing is pushed back, so the script sees only the changes on the object.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SweepEnergyInfo obj = (SweepEnergyInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "SweepEnergyInfo");
		// Write mirrors Read but takes a CWriteStream and hands it to the instance's Write.
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
