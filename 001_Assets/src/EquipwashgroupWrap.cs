/// <summary>
/// Exposes Equipwashgroup to Lua. Register builds a table of callable methods and a table of
/// properties, where each property pairs a getter callback with a setter callback, and hands both
/// with the type to LuaScriptMgr.RegisterLib under the name "Equipwashgroup". Each callback reads
/// its arguments from the Lua stack by position and converts them to .NET values. It then calls the
/// matching Equipwashgroup member and returns the count of values it pushed. Instance members take
/// the object from slot 1, while the static members m_dic, dic and Get never read a receiver.
/// </summary>
public class EquipwashgroupWrap {
	public EquipwashgroupWrap() {
	}
        /// <summary>
        /// Computed once, so GetClassType pushes this same Type object on every call.
        /// </summary>
        private static System.Type classType = typeof(Equipwashgroup);
        public static void Register(System.IntPtr L) {
                // Lua-side names map to the callbacks below; "New" is the constructor entry and is
                // bound to _CreateEquipwashgroup.
                LuaMethod[] methods = new LuaMethod[] {
                new LuaMethod("dic_Serialize", new LuaInterface.LuaCSFunction(dic_Serialize)),
                new LuaMethod("Get", new LuaInterface.LuaCSFunction(Get)),
                new LuaMethod("CollectStr", new LuaInterface.LuaCSFunction(CollectStr)),
                new LuaMethod("Write", new LuaInterface.LuaCSFunction(Write)),
                new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateEquipwashgroup)),
                new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
                };

                // Each entry pairs a getter with a setter; dic is given a null setter, so Lua can
                // read it but this binding offers no way to assign it.
                LuaField[] fields = new LuaField[] {
                new LuaField("ID", new LuaInterface.LuaCSFunction(get_ID), new LuaInterface.LuaCSFunction(set_ID)),
                new LuaField("Grouptype", new LuaInterface.LuaCSFunction(get_Grouptype), new LuaInterface.LuaCSFunction(set_Grouptype)),
                new LuaField("WashSkillGroup", new LuaInterface.LuaCSFunction(get_WashSkillGroup), new LuaInterface.LuaCSFunction(set_WashSkillGroup)),
                new LuaField("m_dic", new LuaInterface.LuaCSFunction(get_m_dic), new LuaInterface.LuaCSFunction(set_m_dic)),
                new LuaField("dic", new LuaInterface.LuaCSFunction(get_dic), null),
                };

                LuaScriptMgr.RegisterLib(L, "Equipwashgroup", typeof(Equipwashgroup), methods, fields, typeof(object));
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
        static int _CreateEquipwashgroup(System.IntPtr L) {
		// lua_gettop returns the number of arguments passed. Only the empty call is accepted, so
		// New(5) skips the branch and reaches the error below.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0) {
			Equipwashgroup obj = new Equipwashgroup();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Equipwashgroup.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
        static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L) {
		// Slot 1 holds the receiver of the field access. obj is null when that slot maps to no
		// .NET object, and the branch below turns that case into a Lua error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equipwashgroup obj = (Equipwashgroup)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the name was looked up on a table that lacks it,
			// so the message reports an unknown member. Any other type, such as nil, gets the
			// nil-index message instead.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ID");
			}else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Grouptype(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equipwashgroup obj = (Equipwashgroup)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Grouptype");
			}else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Grouptype on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Grouptype);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WashSkillGroup(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equipwashgroup obj = (Equipwashgroup)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name WashSkillGroup");
			}else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index WashSkillGroup on a nil value");
			}
		}

		// WashSkillGroup is pushed as an array rather than a scalar, matching the GetArrayString
		// read in its setter.
		LuaScriptMgr.PushArray(L, obj.WashSkillGroup);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_dic(System.IntPtr L) {
		// m_dic is static on Equipwashgroup, so slot 1 is ignored and every instance exposes the
		// same dictionary.
		LuaScriptMgr.PushObject(L, Equipwashgroup.m_dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dic(System.IntPtr L) {
		LuaScriptMgr.PushObject(L, Equipwashgroup.dic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equipwashgroup obj = (Equipwashgroup)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name ID");
			}else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		// Slot 3 holds the assigned value, following Lua's __newindex argument order of object,
		// key, value. The number is cast to int, which truncates toward zero, so 2.9 is stored as
		// 2.
		obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Grouptype(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equipwashgroup obj = (Equipwashgroup)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Grouptype");
			}else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Grouptype on a nil value");
			}
		}

		obj.Grouptype = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_WashSkillGroup(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Equipwashgroup obj = (Equipwashgroup)o;

		if (obj == null) {
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name WashSkillGroup");
			}else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index WashSkillGroup on a nil value");
			}
		}

		// Replaces the whole array with the string array read from slot 3.
		obj.WashSkillGroup = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_dic(System.IntPtr L) {
		// Assigning from Lua swaps the single static dictionary shared by all Equipwashgroup
		// values. GetNetObject reads slot 3 as a Dictionary<int, Equipwashgroup>.
		Equipwashgroup.m_dic = (System.Collections.Generic.Dictionary<int, Equipwashgroup>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, Equipwashgroup>));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int dic_Serialize(System.IntPtr L) {
		// Exactly two arguments are required: the instance in slot 1, as passed by
		// obj:dic_Serialize(s), and the string in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Equipwashgroup obj = (Equipwashgroup)LuaScriptMgr.GetNetObjectSelf(L, 1, "Equipwashgroup");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Get is static, so the only argument is the key in slot 1. The cast truncates, so a Lua
		// value of 12.0 becomes key 12.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		Equipwashgroup o = Equipwashgroup.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CollectStr(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Equipwashgroup obj = (Equipwashgroup)LuaScriptMgr.GetNetObjectSelf(L, 1, "Equipwashgroup");
		// The list must already exist on the Lua side as a .NET List<string>. Nothing is pushed
		// afterwards, so the call yields no values in Lua.
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Write(System.IntPtr L) {
		// Three arguments are required: the instance, a .NET BinaryWriter and a List<string>. They
		// are forwarded to Write in that order, and nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Equipwashgroup obj = (Equipwashgroup)LuaScriptMgr.GetNetObjectSelf(L, 1, "Equipwashgroup");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0,arg1);
		return 0;
	}
}
