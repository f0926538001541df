/*
 * Exposes CloseUpAnimationConfig to Lua scripts through the LuaInterface binding. Register hands
 * the manager a table of method callbacks and a table of field getter/setter pairs under the Lua
 * name "CloseUpAnimationConfig". Each callback reads its arguments from the Lua stack, forwards
 * them to the C# object or its statics, and pushes any result back. Instance accessors share one
 * null check that turns a missing object into a Lua error. The static members m_dic and dic are
 * read without any object argument, and dic has no setter, so Lua can only read it.
 */
using System;
using LuaInterface;

public class CloseUpAnimationConfigWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with the static callback that runs it. "New" is
		// routed to _CreateCloseUpAnimationConfig, so Lua builds instances with
		// CloseUpAnimationConfig.New() rather than a constructor name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateCloseUpAnimationConfig),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each field entry gives a getter and a setter. A null setter, as for dic, leaves that
		// member read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mId", get_mId, set_mId),
			new LuaField("mType", get_mType, set_mType),
			new LuaField("mCameraFolder", get_mCameraFolder, set_mCameraFolder),
			new LuaField("mAssets", get_mAssets, set_mAssets),
			new LuaField("speedchange", get_speedchange, set_speedchange),
			new LuaField("UIAnimTime", get_UIAnimTime, set_UIAnimTime),
			new LuaField("UIAnimFolder", get_UIAnimFolder, set_UIAnimFolder),
			new LuaField("UIAnimAssets", get_UIAnimAssets, set_UIAnimAssets),
			new LuaField("SkyBox", get_SkyBox, set_SkyBox),
			new LuaField("TimeCount", get_TimeCount, set_TimeCount),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// The last argument, typeof(object), is passed as the base type, so the registered library
		// is set up with no other wrapped base class above it.
		LuaScriptMgr.RegisterLib(L, "CloseUpAnimationConfig", typeof(CloseUpAnimationConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua callbacks return how many values they pushed on the stack. Here the result is 1 for a
	/// new object and 0 otherwise.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCloseUpAnimationConfig(IntPtr L)
	{
		// The stack top equals the number of arguments passed. Only a call with no arguments is
		// accepted; New(5) or any other call with arguments reaches the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CloseUpAnimationConfig obj = new CloseUpAnimationConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CloseUpAnimationConfig.New");
		}

		return 0;
	}

    /// <summary>
    /// Pushes the cached Type held in classType, so Lua code can get the wrapped System.Type
    /// without resolving it again.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
        LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Instance getters read the object from stack slot 1. If it is not a CloseUpAnimationConfig,
	/// the cast yields null. A table in that slot is reported as an unknown member, and anything
	/// else, such as nil, as indexing a nil value. This getter pattern repeats for every instance
	/// field below, with only the name and push call changing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mId");
			else
				LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
		}
		// mId is pushed as a plain value. The array-typed members further down use PushArray
		// instead.
		LuaScriptMgr.Push(L, obj.mId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mType");
			else
				LuaDLL.luaL_error(L, "attempt to index mType on a nil value");
		}
		LuaScriptMgr.Push(L, obj.mType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCameraFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCameraFolder");
			else
				LuaDLL.luaL_error(L, "attempt to index mCameraFolder on a nil value");
		}
		LuaScriptMgr.Push(L, obj.mCameraFolder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAssets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAssets");
			else
				LuaDLL.luaL_error(L, "attempt to index mAssets on a nil value");
		}
		LuaScriptMgr.Push(L, obj.mAssets);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speedchange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name speedchange");
			else
				LuaDLL.luaL_error(L, "attempt to index speedchange on a nil value");
		}
		// speedchange and the three UIAnim members are arrays, so they are pushed with PushArray.
		// The matching setters read them back with GetArrayString, which makes them string arrays
		// on the C# side.
		LuaScriptMgr.PushArray(L, obj.speedchange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIAnimTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UIAnimTime");
			else
				LuaDLL.luaL_error(L, "attempt to index UIAnimTime on a nil value");
		}
		LuaScriptMgr.PushArray(L, obj.UIAnimTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIAnimFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UIAnimFolder");
			else
				LuaDLL.luaL_error(L, "attempt to index UIAnimFolder on a nil value");
		}
		LuaScriptMgr.PushArray(L, obj.UIAnimFolder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIAnimAssets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UIAnimAssets");
			else
				LuaDLL.luaL_error(L, "attempt to index UIAnimAssets on a nil value");
		}
		LuaScriptMgr.PushArray(L, obj.UIAnimAssets);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkyBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SkyBox");
			else
				LuaDLL.luaL_error(L, "attempt to index SkyBox on a nil value");
		}
		// SkyBox is a single string, unlike the UIAnim arrays, so the ordinary Push is enough.
		LuaScriptMgr.Push(L, obj.SkyBox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TimeCount");
			else
				LuaDLL.luaL_error(L, "attempt to index TimeCount on a nil value");
		}
		LuaScriptMgr.Push(L, obj.TimeCount);
		return 1;
	}

	/// <summary>
	/// m_dic is static, so no object is read from the stack and no null check is needed. The
	/// current static dictionary is pushed as a wrapped object, or nil if it is unset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, CloseUpAnimationConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Reads the static dic. Register gives it no setter, so this getter is Lua's only access to
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, CloseUpAnimationConfig.dic);
		return 1;
	}

	/// <summary>
	/// Setters use the same object check as the getters but take the new value from stack slot 3,
	/// not slot 2. They return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mId");
			else
				LuaDLL.luaL_error(L, "attempt to index mId on a nil value");
		}
		// The Lua number is cast to Int32 before assignment because mId is an int field. mType and
		// TimeCount follow the same path.
		obj.mId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mType");
			else
				LuaDLL.luaL_error(L, "attempt to index mType on a nil value");
		}
		obj.mType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCameraFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mCameraFolder");
			else
				LuaDLL.luaL_error(L, "attempt to index mCameraFolder on a nil value");
		}
		// GetString reads slot 3 as a string for the string-typed members mCameraFolder, mAssets
		// and SkyBox.
		obj.mCameraFolder = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAssets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mAssets");
			else
				LuaDLL.luaL_error(L, "attempt to index mAssets on a nil value");
		}
		obj.mAssets = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speedchange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name speedchange");
			else
				LuaDLL.luaL_error(L, "attempt to index speedchange on a nil value");
		}
		// The Lua value in slot 3 is converted to a string array and replaces the whole
		// speedchange array, not individual elements.
		obj.speedchange = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UIAnimTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UIAnimTime");
			else
				LuaDLL.luaL_error(L, "attempt to index UIAnimTime on a nil value");
		}
		obj.UIAnimTime = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UIAnimFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UIAnimFolder");
			else
				LuaDLL.luaL_error(L, "attempt to index UIAnimFolder on a nil value");
		}
		obj.UIAnimFolder = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UIAnimAssets(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name UIAnimAssets");
			else
				LuaDLL.luaL_error(L, "attempt to index UIAnimAssets on a nil value");
		}
		obj.UIAnimAssets = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkyBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SkyBox");
			else
				LuaDLL.luaL_error(L, "attempt to index SkyBox on a nil value");
		}
		obj.SkyBox = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimeCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TimeCount");
			else
				LuaDLL.luaL_error(L, "attempt to index TimeCount on a nil value");
		}
		obj.TimeCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Assigns the static dictionary, so the change is seen by every instance and by later Get
	/// calls that use it. The value in slot 3 must convert to
	/// Dictionary&lt;int,CloseUpAnimationConfig&gt;, as requested through GetNetObject with that
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		CloseUpAnimationConfig.m_dic = (System.Collections.Generic.Dictionary<int,CloseUpAnimationConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,CloseUpAnimationConfig>));
		return 0;
	}

	/// <summary>
	/// Instance methods are called with colon syntax, so slot 1 holds the object and the real
	/// arguments start at slot 2. CheckArgsCount(L, 2) therefore means the object plus one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dic_Serialize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CloseUpAnimationConfig");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Dictionary<object,object> returned by the C# method is pushed to Lua as a wrapped
		// .NET object, not converted into a Lua table.
		System.Collections.Generic.Dictionary<object,object> o = obj.dic_Serialize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Get is static, so slot 1 is the integer id rather than an object, and exactly one argument
	/// is required. Whatever CloseUpAnimationConfig.Get returns for that id, including null, is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		CloseUpAnimationConfig o = CloseUpAnimationConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes the object and a List&lt;string&gt; from Lua and calls CollectStr on it. Nothing is
	/// pushed back, so any effect comes from what CollectStr does with the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CloseUpAnimationConfig");
		System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<string>));
		obj.CollectStr(arg0);
		return 0;
	}

	/// <summary>
	/// Needs three stack entries: the object, a System.IO.BinaryWriter and a List&lt;string&gt;, in
	/// that order. Each argument is fetched by its exact type before Write is called, and the
	/// callback returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		CloseUpAnimationConfig obj = (CloseUpAnimationConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "CloseUpAnimationConfig");
		System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
		System.Collections.Generic.List<string> arg1 = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		obj.Write(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Computed once per wrapper class and reused by every GetClassType call.
	/// </summary>
	private static Type classType = typeof(CloseUpAnimationConfig);
}
