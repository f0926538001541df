/*
 * Exposes RoleLevelAttrConfig to Lua scripts by registering a library of that name whose methods
 * and fields route to the static callbacks below. Each callback receives the raw Lua state, reads
 * its arguments from the Lua stack, and returns how many values it pushed back. Instance accessors
 * expect the target object in stack slot 1, and setters take the new value from slot 3. The m_dic
 * and dic accessors work on static members and ignore any object. Register must run on a state
 * before scripts can use the RoleLevelAttrConfig name.
 */
using LuaInterface;

public class RoleLevelAttrConfigWrap
{
	public RoleLevelAttrConfigWrap() {}
	
	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(RoleLevelAttrConfig);

	public static void Register(System.IntPtr L) {
		// Maps Lua-visible names to callbacks; "New" is the Lua name for the constructor wrapper.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateRoleLevelAttrConfig),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each entry pairs a getter with a setter; dic has a null setter, so Lua can read it but
		// not assign it.
		LuaField[] fields = new LuaField[]{
				
			new LuaField("Id", get_Id, set_Id),
			new LuaField("RoleId", get_RoleId, set_RoleId),
			new LuaField("Level", get_Level, set_Level),
			new LuaField("BaseAttribute", get_BaseAttribute, set_BaseAttribute),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Installs the methods and fields under the RoleLevelAttrConfig name with object as the
		// base type.
		LuaScriptMgr.RegisterLib(L, "RoleLevelAttrConfig", typeof(RoleLevelAttrConfig), regs, fields, typeof(object));
	}
	
	/// <summary>
	/// The attribute marks the method as a callback that native Lua code can call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoleLevelAttrConfig(System.IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is supported; a call such as New(5) gives a count of 1 and
		// goes to the error.
		if (count == 0)
		{
			RoleLevelAttrConfig obj = new RoleLevelAttrConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: RoleLevelAttrConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(System.IntPtr L) {

		// Slot 1 holds the object being indexed. If it doesn't resolve, a table there means the
		// member name is not known on it, while any other value is reported as indexing nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleLevelAttrConfig obj = (RoleLevelAttrConfig)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name Id");
			else 
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
		}
		
		LuaScriptMgr.Push(L, obj.Id);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleId(System.IntPtr L) {

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleLevelAttrConfig obj = (RoleLevelAttrConfig)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name RoleId");
			else 
				LuaDLL.luaL_error(L, "attempt to index RoleId on a nil value");
		}
		
		LuaScriptMgr.Push(L, obj.RoleId);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(System.IntPtr L) {

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleLevelAttrConfig obj = (RoleLevelAttrConfig)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name Level");
			else 
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
		}
		
		LuaScriptMgr.Push(L, obj.Level);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BaseAttribute(System.IntPtr L) {

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleLevelAttrConfig obj = (RoleLevelAttrConfig)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name BaseAttribute");
			else 
				LuaDLL.luaL_error(L, "attempt to index BaseAttribute on a nil value");
		}
		
		// BaseAttribute is pushed as a Lua array, not as a single wrapped object.
		LuaScriptMgr.PushArray(L, obj.BaseAttribute);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(System.IntPtr L) {
		// Works on the static dictionary and reads nothing from the stack, so the target object
		// plays no part.
		LuaScriptMgr.PushObject(L, RoleLevelAttrConfig.m_dic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(System.IntPtr L) {
		LuaScriptMgr.PushObject(L, RoleLevelAttrConfig.dic);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(System.IntPtr L) {

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleLevelAttrConfig obj = (RoleLevelAttrConfig)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name Id");
			else 
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
		}
		
		// Lua assignment passes the object, key and value, so the value sits in slot 3; the int
		// cast drops any fraction, e.g. 2.9 is stored as 2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleId(System.IntPtr L) {

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleLevelAttrConfig obj = (RoleLevelAttrConfig)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name RoleId");
			else 
				LuaDLL.luaL_error(L, "attempt to index RoleId on a nil value");
		}
		
		obj.RoleId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(System.IntPtr L) {

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleLevelAttrConfig obj = (RoleLevelAttrConfig)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name Level");
			else 
				LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
		}
		
		obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BaseAttribute(System.IntPtr L) {

		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoleLevelAttrConfig obj = (RoleLevelAttrConfig)o;
		if(obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) 
				LuaDLL.luaL_error(L, "unknown member name BaseAttribute");
			else 
				LuaDLL.luaL_error(L, "attempt to index BaseAttribute on a nil value");
		}
		
		// Replaces the whole array with one built from the Lua value in slot 3.
		obj.BaseAttribute = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(System.IntPtr L) {
		// Converts slot 3 to Dictionary<int, RoleLevelAttrConfig> and replaces the static
		// dictionary, so the change reaches every user of the class.
		RoleLevelAttrConfig.m_dic = (System.Collections.Generic.Dictionary<int, RoleLevelAttrConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, RoleLevelAttrConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(System.IntPtr L) {
		// Requires exactly one argument. Get(7) passes 7 to the static RoleLevelAttrConfig.Get and
		// pushes the object it returns.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		RoleLevelAttrConfig o = RoleLevelAttrConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
