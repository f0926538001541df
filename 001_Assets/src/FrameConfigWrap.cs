/*
 * Exposes the FrameConfig class to Lua scripts through LuaInterface, so that Lua code can create
 * instances, read and write their fields, and call their methods. Register builds a table of named
 * method callbacks and a table of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "FrameConfig". Each callback reads its arguments
 * from the Lua stack by index, converts them to .NET values, calls into FrameConfig, pushes any
 * result back, and returns how many values it pushed. Instance accessors find the object at stack
 * slot 1, while m_dic and dic are static and ignore it.
 */
using System;
using LuaInterface;

public class FrameConfigWrap
{
	public FrameConfigWrap () 
	{}
	
	/// <summary>
	/// Cached once per process; GetClassType pushes this Type object so Lua can hand it back to
	/// .NET APIs that take a Type.
	/// </summary>
	static Type classType = typeof(FrameConfig);
	
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with the static callback that runs; Lua's "New"
		// maps to _CreateFrameConfig.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateFrameConfig),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each field gets a getter and a setter invoked on property access; dic has a null setter,
		// so Lua can read it but has no registered way to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mId", get_mId, set_mId),
			new LuaField("mPath", get_mPath, set_mPath),
			new LuaField("needframe", get_needframe, set_needframe),
			new LuaField("moneytype", get_moneytype, set_moneytype),
			new LuaField("isShowUpon", get_isShowUpon, set_isShowUpon),
			new LuaField("isStopNavigate", get_isStopNavigate, set_isStopNavigate),
			new LuaField("isShowMainUI", get_isShowMainUI, set_isShowMainUI),
			new LuaField("explainid", get_explainid, set_explainid),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers everything under the global name "FrameConfig", with System.Object given as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "FrameConfig", typeof(FrameConfig), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFrameConfig(IntPtr L)
	{
		// The number of values Lua passed, which here is the number of constructor arguments.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is bound, so FrameConfig.New() succeeds while
		// FrameConfig.New(1) raises a Lua error with the message below.
		if (count == 0)
		{
			FrameConfig obj = new FrameConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: FrameConfig.New");
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mId(IntPtr L)
	{
		// For a property read such as cfg.mId, the indexed object sits at slot 1 of the stack.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		// The object is null either because slot 1 is a plain Lua table without this member or
		// because the value indexed is nil; the Lua type picks which error message Lua sees.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
			}
		}
		
		// Pushes one value and returns 1, telling Lua the getter produced a single result.
		LuaScriptMgr.Push(L, obj.mId);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPath on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.mPath);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needframe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needframe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needframe on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.needframe);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moneytype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moneytype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moneytype on a nil value");
			}
		}
		
		// moneytype is an array, so it goes through PushArray instead of the scalar Push used by
		// the other getters.
		LuaScriptMgr.PushArray(L, obj.moneytype);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowUpon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isShowUpon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isShowUpon on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.isShowUpon);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isStopNavigate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isStopNavigate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isStopNavigate on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.isStopNavigate);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowMainUI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isShowMainUI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isShowMainUI on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.isShowMainUI);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_explainid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name explainid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index explainid on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.explainid);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		// m_dic is static, so the stack is not read and every instance returns the same dictionary
		// object.
		LuaScriptMgr.PushObject(L, FrameConfig.m_dic);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		// Read-only static view; pairs with the null setter registered for dic.
		LuaScriptMgr.PushObject(L, FrameConfig.dic);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
			}
		}
		
		// Assignment calls the setter with object, key and value, so the new value is at slot 3;
		// the (int) cast truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2. Returning 0
		// pushes no results.
		obj.mId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPath on a nil value");
			}
		}
		
		// mPath is read as a string from slot 3, where the other scalar setters read a number.
		obj.mPath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needframe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name needframe");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index needframe on a nil value");
			}
		}
		
		// Same slot-3 number read and truncating int cast as the mId setter.
		obj.needframe = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moneytype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moneytype");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moneytype on a nil value");
			}
		}
		
		// The value at slot 3 is read as an array and converted element by element to int,
		// replacing the whole moneytype array instead of editing it in place.
		obj.moneytype = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShowUpon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isShowUpon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isShowUpon on a nil value");
			}
		}
		
		// The isShowUpon, isStopNavigate and isShowMainUI setters all store an int rather than a
		// bool, so Lua must assign a number such as 0 or 1.
		obj.isShowUpon = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isStopNavigate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isStopNavigate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isStopNavigate on a nil value");
			}
		}
		
		obj.isStopNavigate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShowMainUI(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isShowMainUI");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isShowMainUI on a nil value");
			}
		}
		
		obj.isShowMainUI = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_explainid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FrameConfig obj = (FrameConfig)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name explainid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index explainid on a nil value");
			}
		}
		
		// Same truncating int conversion as the other numeric setters.
		obj.explainid = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		// Static setter: it ignores slot 1 and replaces the dictionary shared by all FrameConfig
		// instances. The value must be a .NET Dictionary<int, FrameConfig>, which GetNetObject
		// looks up with that type.
		FrameConfig.m_dic = (System.Collections.Generic.Dictionary<int, FrameConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, FrameConfig>));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		// Expects exactly two stack values: the instance, when called with colon syntax as
		// cfg:dic_Serialize(s), and the string argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads the receiver from slot 1; the "FrameConfig" name is passed along with it to this
		// helper.
		FrameConfig obj = (FrameConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FrameConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The returned dictionary is pushed to Lua as a .NET object, not converted into a Lua
		// table.
		System.Collections.Generic.Dictionary<object,object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Get is static, so slot 1 holds the id itself rather than an instance; it takes exactly
		// one argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A fractional id is truncated, so FrameConfig.Get(3.7) looks up id 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		FrameConfig o = FrameConfig.Get(arg0);
		// Whatever FrameConfig.Get returns for that id is pushed unchanged.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		// Needs the instance plus a List<string> at slot 2; the list is fetched as a .NET
		// List<string> object through GetNetObject, which is handed that type.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FrameConfig obj = (FrameConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FrameConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		// The call's effects are left on the object and the list passed in, so nothing is pushed
		// and the callback returns 0.
		obj.CollectStr(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		// Needs three stack values in this order: the instance, then a BinaryWriter at slot 2,
		// then a List<string> at slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		FrameConfig obj = (FrameConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FrameConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		// The BinaryWriter and string list go to FrameConfig.Write in that order; no value is
		// returned to Lua.
		obj.Write(arg0,arg1);
		return 0;
	}
}
