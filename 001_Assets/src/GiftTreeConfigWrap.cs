/*
 * Exposes the GiftTreeConfig class to Lua scripts as a library named "GiftTreeConfig" that holds a
 * constructor, four instance and static methods, and getters and setters for its fields. Register
 * builds two tables, one of method callbacks and one of field accessor pairs, and hands both to
 * LuaScriptMgr.RegisterLib. Every callback receives the Lua state pointer, reads its arguments
 * from fixed stack slots, and returns how many results it pushed back onto the stack. Instance
 * accessors take the object from slot 1 and raise a Lua error if it cannot be resolved. The static
 * members m_dic and dic are read or written without any instance.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Every callback here is static and keeps no state between calls, apart from the cached classType
/// field at the end of the class.
/// </summary>
public class GiftTreeConfigWrap
{
	/// <summary>
	/// Must run once against a Lua state before any script uses the GiftTreeConfig name, because it
	/// is what binds every callback below to that name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua name to C# callback. "New" is the only entry whose Lua name differs from its
		// handler's name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateGiftTreeConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. "dic" passes null as its setter, so it gets no
		// setter from this table. "m_dic" is static on GiftTreeConfig, yet it is listed alongside
		// the instance fields.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("subid", get_subid, set_subid),
			new LuaField("giftlv", get_giftlv, set_giftlv),
			new LuaField("type", get_type, set_type),
			new LuaField("limitlv", get_limitlv, set_limitlv),
			new LuaField("preposeskill", get_preposeskill, set_preposeskill),
			new LuaField("originalskill", get_originalskill, set_originalskill),
			new LuaField("swapskill", get_swapskill, set_swapskill),
			new LuaField("giftmaterial", get_giftmaterial, set_giftmaterial),
			new LuaField("index", get_index, set_index),
			new LuaField("tree", get_tree, set_tree),
			new LuaField("needPrePoints", get_needPrePoints, set_needPrePoints),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// typeof(object) is given as the base type, so the registered library is linked to no
		// other wrapped class.
		LuaScriptMgr.RegisterLib(L, "GiftTreeConfig", typeof(GiftTreeConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGiftTreeConfig(IntPtr L)
	{
		// The stack height equals the number of arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments is accepted. GiftTreeConfig.New() yields a fresh object,
		// while GiftTreeConfig.New(5) goes to the error branch.
		if (count == 0)
		{
			GiftTreeConfig obj = new GiftTreeConfig();
			// The new object is pushed as a userdata handle, and the 1 returned tells Lua there is
			// one result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GiftTreeConfig.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object instead of calling typeof on each call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Slot 1 holds the receiver. For obj.id in Lua, that is obj.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast succeeds for null, so an unresolved receiver reaches the null check below. A
		// non-null object of another type would throw InvalidCastException here.
		GiftTreeConfig obj = (GiftTreeConfig)o;

		// A null receiver leads to one of two messages, depending on what slot 1 really holds.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the member was looked up on a table rather than on
			// a wrapped object, so the error reports an unknown member. Any other type is reported
			// as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Pushes the int field as a Lua number. The 1 returned is the result count.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_subid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name subid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index subid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.subid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_giftlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name giftlv");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index giftlv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.giftlv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limitlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name limitlv");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index limitlv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.limitlv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preposeskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name preposeskill");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index preposeskill on a nil value");
			}
		}

		// The array fields go through PushArray instead of Push, so Lua receives the array itself
		// as one value.
		LuaScriptMgr.PushArray(L, obj.preposeskill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_originalskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name originalskill");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index originalskill on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.originalskill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swapskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name swapskill");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index swapskill on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.swapskill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_giftmaterial(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name giftmaterial");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index giftmaterial on a nil value");
			}
		}

		// giftmaterial is a string array, pushed the same way as the int arrays above.
		LuaScriptMgr.PushArray(L, obj.giftmaterial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				// The message repeats the word "index" because the field itself is named index.
				return LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.index);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tree(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tree");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tree on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tree);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needPrePoints(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needPrePoints");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needPrePoints on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.needPrePoints);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// The static field is read straight from the class, with no receiver check. Any stack
		// contents are ignored.
		LuaScriptMgr.PushObject(L, GiftTreeConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Same as get_m_dic, but for the static dic member, which scripts can read but cannot
		// assign.
		LuaScriptMgr.PushObject(L, GiftTreeConfig.dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Setters use the same receiver lookup and error messages as the getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The new value is read from slot 3. GetNumber's result is cast to Int32, so a fractional
		// Lua number such as 7.9 is stored as 7, and -7.9 as -7. The 0 returned means nothing is
		// pushed.
		obj.id = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name subid");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index subid on a nil value");
			}
		}

		// Same conversion as set_id: read slot 3, then cast to Int32.
		obj.subid = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_giftlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name giftlv");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index giftlv on a nil value");
			}
		}

		obj.giftlv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name type");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		obj.type = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limitlv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name limitlv");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index limitlv on a nil value");
			}
		}

		obj.limitlv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preposeskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name preposeskill");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index preposeskill on a nil value");
			}
		}

		// Converts the Lua value in slot 3 to an Int32 array and replaces the whole field. Nothing
		// is merged into the old array.
		obj.preposeskill = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_originalskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name originalskill");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index originalskill on a nil value");
			}
		}

		// Replaces the entire originalskill array with the converted slot-3 value.
		obj.originalskill = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swapskill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name swapskill");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index swapskill on a nil value");
			}
		}

		// Replaces the entire swapskill array with the converted slot-3 value.
		obj.swapskill = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_giftmaterial(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name giftmaterial");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index giftmaterial on a nil value");
			}
		}

		// String-array counterpart of the int-array setters above. It uses GetArrayString instead
		// of GetArrayNumber.
		obj.giftmaterial = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_index(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name index");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index index on a nil value");
			}
		}

		// Same slot-3 read and Int32 cast as the other scalar setters.
		obj.index = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tree(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tree");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tree on a nil value");
			}
		}

		obj.tree = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needPrePoints(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GiftTreeConfig obj = (GiftTreeConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name needPrePoints");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index needPrePoints on a nil value");
			}
		}

		// needPrePoints follows the same conversion, so fractions are dropped before the value is
		// stored.
		obj.needPrePoints = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Replaces the static dictionary shared by the whole class, not a field of one instance.
		// Slot 3 must hold an object that GetNetObject can return as a
		// Dictionary<Int32,GiftTreeConfig>.
		GiftTreeConfig.m_dic = (System.Collections.Generic.Dictionary<System.Int32,GiftTreeConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,GiftTreeConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Requires exactly two arguments: the instance and a string. With colon syntax,
		// obj:dic_Serialize("x") supplies both.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 as the receiver. The class name it is given is used
		// when that lookup fails.
		GiftTreeConfig obj = (GiftTreeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GiftTreeConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The returned Dictionary<object,object> is pushed back to Lua as a single wrapped object.
		System.Collections.Generic.Dictionary<object,object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is called on the class itself, so it takes one argument and no receiver:
		// GiftTreeConfig.Get(3) passes 3 in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The number is cast to int before the static lookup, so Get(3.7) looks up 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		GiftTreeConfig o = GiftTreeConfig.Get(arg0);
		// Whatever GiftTreeConfig.Get returns is pushed as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Two arguments: the receiver and a List<string> in slot 2. The list is passed by
		// reference to CollectStr.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GiftTreeConfig obj = (GiftTreeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GiftTreeConfig");
		List<string> arg0 = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
		obj.CollectStr(arg0);
		// CollectStr has no return value, so the wrapper pushes nothing and returns 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Three arguments are required: the receiver, a BinaryWriter in slot 2 and a List<string>
		// in slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GiftTreeConfig obj = (GiftTreeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "GiftTreeConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		List<string> arg1 = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		// Both arguments are forwarded unchanged. Nothing is pushed, so the result count is 0.
		obj.Write(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Cached Type object pushed by GetClassType. It describes the same class as the typeof given
	/// to RegisterLib.
	/// </summary>
	static Type classType = typeof(GiftTreeConfig);
}
