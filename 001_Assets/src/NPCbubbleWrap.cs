/*
 * Exposes the NPCbubble type to Lua. Register builds one table of callable functions and one of
 * property accessors, then passes both to LuaScriptMgr.RegisterLib under the Lua name NPCbubble.
 * Each callback receives the raw Lua state, reads its arguments by stack index, calls the matching
 * NPCbubble member and returns how many values it pushed back. Instance accessors take the object
 * from stack slot 1. The m_dic and dic accessors ignore that slot and work on static members
 * shared by every instance. Register must run on a Lua state before scripts can call NPCbubble.New
 * or read its fields.
 */
using LuaInterface;

public class NPCbubbleWrap
{
	public NPCbubbleWrap()
	{
	}

	/// <summary>
	/// GetClassType pushes this cached type object to Lua unchanged.
	/// </summary>
	static System.Type classType = typeof(NPCbubble);

	public static void Register(System.IntPtr L)
	{
		// These are the Lua-callable functions, and the string is the name scripts use. New maps
		// to _CreateNPCbubble rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateNPCbubble),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Field-style access from Lua goes through these pairs: a read calls the getter and an
		// assignment calls the setter. dic is registered with a null setter, so it only has a
		// getter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ID", get_ID, set_ID),
			new LuaField("NPC", get_NPC, set_NPC),
			new LuaField("IsRight", get_IsRight, set_IsRight),
			new LuaField("Duration", get_Duration, set_Duration),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("Interval", get_Interval, set_Interval),
			new LuaField("LanguageKey", get_LanguageKey, set_LanguageKey),
			new LuaField("IsLoop", get_IsLoop, set_IsLoop),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers the tables under the global name NPCbubble, with object given as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "NPCbubble", typeof(NPCbubble), regs, fields, typeof(object));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets ahead-of-time compiled builds call this static method
	/// from native Lua code. Only the zero-argument form is accepted. Any value on the stack leads
	/// to the invalid-arguments error instead of construction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNPCbubble(System.IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			NPCbubble obj = new NPCbubble();
			// The new instance goes onto the stack, and 1 reports a single result to Lua.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NPCbubble.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Lua calls this getter with the object in slot 1. When that slot yields no NPCbubble, the
	/// message depends on its Lua type. A plain table means the name was looked up on a Lua table,
	/// and anything else is reported as indexing nil. The same check opens every instance getter
	/// and setter below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		// The current value is pushed, and 1 reports it as the single result.
		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NPC(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NPC");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NPC on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.NPC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsRight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsRight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Duration(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Duration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Duration on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Duration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Interval(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Interval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Interval on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Interval);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LanguageKey(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LanguageKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LanguageKey on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.LanguageKey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLoop(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLoop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLoop on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsLoop);
		return 1;
	}

	/// <summary>
	/// Neither slot 1 nor any other argument is read. The static dictionary shared by all NPCbubble
	/// instances is pushed, whichever object the access came through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, NPCbubble.m_dic);
		return 1;
	}

	/// <summary>
	/// dic is read-only from Lua because no setter is registered for it. The static value is pushed
	/// as an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, NPCbubble.dic);
		return 1;
	}

	/// <summary>
	/// Setters receive the object in slot 1, the member name in slot 2 and the new value in slot 3.
	/// That is why the value is read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		// Lua numbers are doubles, and the cast truncates toward zero, so assigning 4.8 from Lua
		// stores 4.
		obj.ID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NPC(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NPC");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NPC on a nil value");
			}
		}

		// The string for NPC is taken from slot 3, the value position of the assignment.
		obj.NPC = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsRight(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsRight on a nil value");
			}
		}

		// IsRight is assigned from a number, not a Lua boolean. It is truncated like ID, so 1.0
		// stores 1.
		obj.IsRight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Duration(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Duration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Duration on a nil value");
			}
		}

		obj.Duration = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		// Type is stored as an int, so a Lua value of 2.5 becomes 2.
		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Interval(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Interval");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Interval on a nil value");
			}
		}

		obj.Interval = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LanguageKey(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LanguageKey");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LanguageKey on a nil value");
			}
		}

		obj.LanguageKey = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsLoop(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NPCbubble obj = (NPCbubble)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLoop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLoop on a nil value");
			}
		}

		// IsLoop follows the same numeric rule as IsRight: the value in slot 3 is truncated to an
		// int.
		obj.IsLoop = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The static dictionary is replaced with the value in slot 3, fetched through GetNetObject as
	/// a Dictionary&lt;int,NPCbubble&gt;. The new dictionary is seen through every instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(System.IntPtr L)
	{
		NPCbubble.m_dic = (System.Collections.Generic.Dictionary<int,NPCbubble>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,NPCbubble>));
		return 0;
	}

	/// <summary>
	/// Exactly two arguments are expected, so Lua must use the colon form obj:dic_Serialize(text)
	/// to put the instance in slot 1. The string goes to NPCbubble.dic_Serialize, and the
	/// Dictionary&lt;object,object&gt; it returns is pushed back as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NPCbubble obj = (NPCbubble)LuaScriptMgr.GetNetObjectSelf(L, 1, "NPCbubble");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Collections.Generic.Dictionary<object,object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// This is a static lookup called with a single number, for example NPCbubble.Get(7). The
	/// number is truncated to an int key, and whatever NPCbubble.Get returns is pushed as the one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NPCbubble o = NPCbubble.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes the instance and a List&lt;string&gt; held as a .NET object on the Lua side, and hands
	/// that list to NPCbubble.CollectStr. Nothing is pushed, so the call gives Lua no return
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NPCbubble obj = (NPCbubble)LuaScriptMgr.GetNetObjectSelf(L, 1, "NPCbubble");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// Takes three arguments: the instance, then a BinaryWriter and a List&lt;string&gt; fetched as
	/// .NET objects from slots 2 and 3. Output goes only through the writer, and 0 tells Lua
	/// nothing was returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		NPCbubble obj = (NPCbubble)LuaScriptMgr.GetNetObjectSelf(L, 1, "NPCbubble");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0, arg1);
		return 0;
	}
}
