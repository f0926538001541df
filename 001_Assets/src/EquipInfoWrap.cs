/*
 * Binds EquipInfo to Lua under the name "EquipInfo": a zero-argument constructor, Read and Write
 * over the core streams, and get/set pairs for eight fields. Getters push the field of the object
 * in slot 1, and setters store the value from slot 3. Both raise a Lua error naming the field when
 * slot 1 holds no EquipInfo, worded by whether slot 1 is a table. Numeric fields are cast from the
 * Lua number to the field's type, while passiveAttr moves as a whole list.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes EquipInfo to Lua as "EquipInfo".
/// </summary>
public class EquipInfoWrap
{
	/// <summary>
	/// GetClassType hands out this static Type.
	/// </summary>
	static Type classType = typeof(EquipInfo);

	public static void Register(IntPtr L)
	{
		// Read, Write, New and GetClassType are the only callable members; everything else is
		// bound as a field.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateEquipInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The Lua names are the C# field names, so scripts write obj.uid or obj.star.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("uid", get_uid, set_uid),
			new LuaField("itemType", get_itemType, set_itemType),
			new LuaField("itemId", get_itemId, set_itemId),
			new LuaField("level", get_level, set_level),
			new LuaField("star", get_star, set_star),
			new LuaField("starExp", get_starExp, set_starExp),
			new LuaField("solt", get_solt, set_solt),
			new LuaField("passiveAttr", get_passiveAttr, set_passiveAttr),
		};

		// Registration passes BaseMsg as the parent type.
		LuaScriptMgr.RegisterLib(L, "EquipInfo", typeof(EquipInfo), regs, fields, typeof(BaseMsg));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipInfo(IntPtr L)
	{
		// New accepts no arguments.
		LuaScriptMgr.CheckArgsCount(L, 0);
		EquipInfo obj = new EquipInfo();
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
	static int get_uid(IntPtr L)
	{
		// A null from GetLuaObject leads to the error branch, and an object of another type makes
		// the cast throw.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// If slot 1 is a plain table the error reads "unknown member name"; otherwise it reads
			// "attempt to index ... on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
			}
		}

		// uid goes out through the same Push as the uint fields; only the setter reveals its ulong
		// type.
		LuaScriptMgr.Push(L, obj.uid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemType on a nil value");
			}
		}

		// itemType and itemId are separate uint fields, both exposed for reading and writing.
		LuaScriptMgr.Push(L, obj.itemType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.itemId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		// This level belongs to EquipInfo and is bound here independently of the level in
		// EquipGridInfoWrap.
		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.star);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_starExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.starExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_solt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name solt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index solt on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.solt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_passiveAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passiveAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passiveAttr on a nil value");
			}
		}

		// passiveAttr is a List of MagicAttrInfo, so it is pushed with PushObject instead of Push.
		LuaScriptMgr.PushObject(L, obj.passiveAttr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uid(IntPtr L)
	{
		// Setters repeat the getter's receiver check on slot 1 before touching any field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name uid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index uid on a nil value");
			}
		}

		// uid is cast to ulong, the only 64-bit field here; every other numeric setter casts to
		// uint.
		obj.uid = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemType on a nil value");
			}
		}

		// Slot 3 holds the assigned value because slot 2 holds the field name from the assignment.
		obj.itemType = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name itemId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index itemId on a nil value");
			}
		}

		// Each setter returns 0 because it pushes no result back to Lua.
		obj.itemId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		// Like every numeric setter, this stores the Lua number after a cast to uint.
		obj.level = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_star(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name star");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index star on a nil value");
			}
		}

		// star and starExp are set separately, and writing one does not update the other.
		obj.star = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_starExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name starExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index starExp on a nil value");
			}
		}

		obj.starExp = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_solt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name solt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index solt on a nil value");
			}
		}

		obj.solt = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_passiveAttr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInfo obj = (EquipInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name passiveAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index passiveAttr on a nil value");
			}
		}

		// Replaces the list wholesale with the value fetched as a List<MagicAttrInfo>.
		obj.passiveAttr = (System.Collections.Generic.List<MagicAttrInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MagicAttrInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Takes the EquipInfo and a VellavanCore.CReadStream, lets EquipInfo.Read fill the fields
		// from it, and returns 0 since nothing is pushed.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipInfo obj = (EquipInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipInfo");
		VellavanCore.CReadStream arg0 = (VellavanCore.CReadStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CReadStream));
		obj.Read(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipInfo obj = (EquipInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipInfo");
		// Mirrors Read with a CWriteStream and, like it, pushes nothing.
		VellavanCore.CWriteStream arg0 = (VellavanCore.CWriteStream)LuaScriptMgr.GetNetObject(L, 2, typeof(VellavanCore.CWriteStream));
		obj.Write(arg0);
		return 0;
	}
}
