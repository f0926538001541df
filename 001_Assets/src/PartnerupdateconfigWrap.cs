/*
 * Exposes Partnerupdateconfig to Lua through LuaScriptMgr. Register publishes a library table
 * whose methods and fields map to the static callbacks below. Lua can then read and write instance
 * fields, reach the shared static dictionaries, and call Get, CollectStr, Write and dic_Serialize.
 * Every callback takes the Lua state pointer, reads its arguments by stack slot, and returns how
 * many results it pushed. Field accessors find the object at slot 1 and, for setters, the new
 * value at slot 3. Method wrappers first check the exact argument count, self included.
 */
using LuaInterface;

public class PartnerupdateconfigWrap {
	public PartnerupdateconfigWrap() {
	}
	/// <summary>
	/// Type handed to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(Partnerupdateconfig);
	/// <summary>
	/// Each LuaField pairs a getter with a setter. The dic field passes null as its setter, so Lua
	/// can read it but not assign it. The final typeof(object) names the base type the library is
	/// registered against.
	/// </summary>
	public static void Register(System.IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "Partnerupdateconfig", typeof(Partnerupdateconfig), new LuaMethod[] {
			new LuaMethod("dic_Serialize", new LuaInterface.LuaCSFunction(dic_Serialize)),
			new LuaMethod("Get", new LuaInterface.LuaCSFunction(Get)),
			new LuaMethod("CollectStr", new LuaInterface.LuaCSFunction(CollectStr)),
			new LuaMethod("Write", new LuaInterface.LuaCSFunction(Write)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreatePartnerupdateconfig)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		}, new LuaField[] {
			new LuaField("id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id)),
			new LuaField("PartnerId", new LuaInterface.LuaCSFunction(get_PartnerId), new LuaInterface.LuaCSFunction(set_PartnerId)),
			new LuaField("PartnerLv", new LuaInterface.LuaCSFunction(get_PartnerLv), new LuaInterface.LuaCSFunction(set_PartnerLv)),
			new LuaField("BaseAttribute", new LuaInterface.LuaCSFunction(get_BaseAttribute), new LuaInterface.LuaCSFunction(set_BaseAttribute)),
			new LuaField("ExpendExp", new LuaInterface.LuaCSFunction(get_ExpendExp), new LuaInterface.LuaCSFunction(set_ExpendExp)),
			new LuaField("RecycleMaterial", new LuaInterface.LuaCSFunction(get_RecycleMaterial), new LuaInterface.LuaCSFunction(set_RecycleMaterial)),
			new LuaField("playerAttr", new LuaInterface.LuaCSFunction(get_playerAttr), new LuaInterface.LuaCSFunction(set_playerAttr)),
			new LuaField("starlimit", new LuaInterface.LuaCSFunction(get_starlimit), new LuaInterface.LuaCSFunction(set_starlimit)),
			new LuaField("m_dic", new LuaInterface.LuaCSFunction(get_m_dic), new LuaInterface.LuaCSFunction(set_m_dic)),
			new LuaField("dic", new LuaInterface.LuaCSFunction(get_dic), null),
		}, typeof(object));
	}
	/// <summary>
	/// The attribute lets a static method be handed to native Lua as a callback under ahead-of-time
	/// compilation, and every callback here carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreatePartnerupdateconfig(System.IntPtr L) {
		// lua_gettop gives the argument count. Partnerupdateconfig.New() passes 0 arguments and
		// builds an object, while Partnerupdateconfig:New() passes the library table as 1 argument
		// and raises the error below.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0) {
			Partnerupdateconfig obj = new Partnerupdateconfig();
			LuaScriptMgr.PushObject(L, obj);
			// One result is left on the stack: the new object.
			return 1;
		} else {
			LuaDLL.luaL_error(L, "invalid arguments to method: Partnerupdateconfig.New");
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_id(System.IntPtr L) {
		// Slot 1 holds the indexed value. When it maps to no object, the error text separates a
		// plain table (unknown member) from other values such as nil. Every instance getter and
		// setter below repeats this check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name id");
			} else {
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// Returns 1 because exactly one value, the field, is pushed.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PartnerId(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name PartnerId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index PartnerId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.PartnerId);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PartnerLv(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name PartnerLv");
			} else {
				LuaDLL.luaL_error(L, "attempt to index PartnerLv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.PartnerLv);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BaseAttribute(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name BaseAttribute");
			} else {
				LuaDLL.luaL_error(L, "attempt to index BaseAttribute on a nil value");
			}
		}
		// Array fields go through PushArray rather than Push, so Lua receives them in array form.
		// RecycleMaterial and playerAttr are read the same way.
		LuaScriptMgr.PushArray(L, obj.BaseAttribute);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ExpendExp(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name ExpendExp");
			} else {
				LuaDLL.luaL_error(L, "attempt to index ExpendExp on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.ExpendExp);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RecycleMaterial(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name RecycleMaterial");
			} else {
				LuaDLL.luaL_error(L, "attempt to index RecycleMaterial on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, obj.RecycleMaterial);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerAttr(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerAttr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index playerAttr on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, obj.playerAttr);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_starlimit(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name starlimit");
			} else {
				LuaDLL.luaL_error(L, "attempt to index starlimit on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.starlimit);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_dic(System.IntPtr L) {
		// This dictionary is static, so slot 1 is never read. The getter works on the library
		// table or on any instance, and each returns the same shared object.
		LuaScriptMgr.PushObject(L, Partnerupdateconfig.m_dic);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dic(System.IntPtr L) {
		// Follows the same shared-static rule as m_dic, and Register gives it no setter.
		LuaScriptMgr.PushObject(L, Partnerupdateconfig.dic);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_id(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name id");
			} else {
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		// The value comes from slot 3 because slot 2 holds the member name. The double is
		// truncated toward zero, so 7.9 stores 7 and -1.5 stores -1. PartnerId, PartnerLv,
		// ExpendExp and starlimit convert the same way. Returns 0 because nothing is pushed.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PartnerId(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name PartnerId");
			} else {
				LuaDLL.luaL_error(L, "attempt to index PartnerId on a nil value");
			}
		}
		obj.PartnerId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PartnerLv(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name PartnerLv");
			} else {
				LuaDLL.luaL_error(L, "attempt to index PartnerLv on a nil value");
			}
		}
		obj.PartnerLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BaseAttribute(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name BaseAttribute");
			} else {
				LuaDLL.luaL_error(L, "attempt to index BaseAttribute on a nil value");
			}
		}
		// Reads the Lua value at slot 3 as a string array and replaces the whole field rather than
		// single elements. RecycleMaterial and playerAttr are set the same way.
		obj.BaseAttribute = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ExpendExp(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name ExpendExp");
			} else {
				LuaDLL.luaL_error(L, "attempt to index ExpendExp on a nil value");
			}
		}
		obj.ExpendExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RecycleMaterial(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name RecycleMaterial");
			} else {
				LuaDLL.luaL_error(L, "attempt to index RecycleMaterial on a nil value");
			}
		}
		obj.RecycleMaterial = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerAttr(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name playerAttr");
			} else {
				LuaDLL.luaL_error(L, "attempt to index playerAttr on a nil value");
			}
		}
		obj.playerAttr = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_starlimit(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Partnerupdateconfig obj = (Partnerupdateconfig)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name starlimit");
			} else {
				LuaDLL.luaL_error(L, "attempt to index starlimit on a nil value");
			}
		}
		obj.starlimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_dic(System.IntPtr L) {
		// Replaces the static dictionary shared by every Partnerupdateconfig with the object at
		// slot 3, which GetNetObject converts to Dictionary<int, Partnerupdateconfig>. No instance
		// is read, so slot 1 may be anything.
		Partnerupdateconfig.m_dic = (System.Collections.Generic.Dictionary<int, Partnerupdateconfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Partnerupdateconfig>));
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int dic_Serialize(System.IntPtr L) {
		// Expects exactly self plus one string, so Lua must call it with a colon, as
		// obj:dic_Serialize(s). GetNetObjectSelf resolves self at slot 1, and the returned
		// Dictionary<object, object> is pushed as one object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Partnerupdateconfig obj = (Partnerupdateconfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "Partnerupdateconfig");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Get is static, and its only argument is the key at slot 1, so Lua calls it with a dot,
		// as Partnerupdateconfig.Get(5). A fractional key is truncated, so 5.8 looks up 5.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Partnerupdateconfig o = Partnerupdateconfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CollectStr(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Partnerupdateconfig obj = (Partnerupdateconfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "Partnerupdateconfig");
		// The list is passed to CollectStr as given. Nothing is pushed back, so the call returns
		// no value to Lua.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Write(System.IntPtr L) {
		// Takes three slots: self, a BinaryWriter and a List<string>, each converted by
		// GetNetObject to the named type. The call returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Partnerupdateconfig obj = (Partnerupdateconfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "Partnerupdateconfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
