/*
 * Exposes the PlayCustomMovie component to Lua through LuaScriptMgr. Register maps Lua names to
 * the static callbacks below: three string fields, the path, stop-callback and play methods, and
 * an __eq metamethod. The type is registered as a MonoBehaviour, so Lua cannot construct it and
 * works with existing instances. Method wrappers resolve those instances with GetUnityObjectSelf.
 * Field accessors find the object at slot 1 and, for setters, the new value at slot 3.
 */
using LuaInterface;

public class PlayCustomMovieWrap {
	public PlayCustomMovieWrap() {
	}
	private static System.Type classType = typeof(PlayCustomMovie);
	public static void Register(System.IntPtr L) {
		// Each of the three string fields gets both a getter and a setter. __eq is installed so
		// that Lua's == on two values of this type runs Lua_Eq.
		LuaScriptMgr.RegisterLib(L, "PlayCustomMovie", typeof(PlayCustomMovie), new LuaMethod[] {
			new LuaMethod("SetMovieAssetsPath", new LuaInterface.LuaCSFunction(SetMovieAssetsPath)),
			new LuaMethod("SetStopCallBack", new LuaInterface.LuaCSFunction(SetStopCallBack)),
			new LuaMethod("Play", new LuaInterface.LuaCSFunction(Play)),
			new LuaMethod("PlayImmediately", new LuaInterface.LuaCSFunction(PlayImmediately)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreatePlayCustomMovie)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq)),
		}, new LuaField[] {
			new LuaField("MovieAssetsPath", new LuaInterface.LuaCSFunction(get_MovieAssetsPath), new LuaInterface.LuaCSFunction(set_MovieAssetsPath)),
			new LuaField("CallBalkTab", new LuaInterface.LuaCSFunction(get_CallBalkTab), new LuaInterface.LuaCSFunction(set_CallBalkTab)),
			new LuaField("CallBalkFunc", new LuaInterface.LuaCSFunction(get_CallBalkFunc), new LuaInterface.LuaCSFunction(set_CallBalkFunc)),
		}, typeof(UnityEngine.MonoBehaviour));
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreatePlayCustomMovie(System.IntPtr L) {
		// Unity components cannot be created with new, so New always raises an error. Instances
		// come from existing game objects.
		LuaDLL.luaL_error(L, "PlayCustomMovie class does not have a constructor function");
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MovieAssetsPath(System.IntPtr L) {
		// Slot 1 is the indexed value. A null result raises an error whose text depends on whether
		// slot 1 is a table, and every accessor below repeats this check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayCustomMovie obj = (PlayCustomMovie)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name MovieAssetsPath");
			} else {
				LuaDLL.luaL_error(L, "attempt to index MovieAssetsPath on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.MovieAssetsPath);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CallBalkTab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayCustomMovie obj = (PlayCustomMovie)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name CallBalkTab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index CallBalkTab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.CallBalkTab);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CallBalkFunc(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayCustomMovie obj = (PlayCustomMovie)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name CallBalkFunc");
			} else {
				LuaDLL.luaL_error(L, "attempt to index CallBalkFunc on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.CallBalkFunc);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MovieAssetsPath(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayCustomMovie obj = (PlayCustomMovie)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name MovieAssetsPath");
			} else {
				LuaDLL.luaL_error(L, "attempt to index MovieAssetsPath on a nil value");
			}
		}
		// GetString reads the new value from slot 3, after the member name at slot 2. CallBalkTab
		// and CallBalkFunc are set the same way.
		obj.MovieAssetsPath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CallBalkTab(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayCustomMovie obj = (PlayCustomMovie)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name CallBalkTab");
			} else {
				LuaDLL.luaL_error(L, "attempt to index CallBalkTab on a nil value");
			}
		}
		obj.CallBalkTab = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CallBalkFunc(System.IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayCustomMovie obj = (PlayCustomMovie)o;
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name CallBalkFunc");
			} else {
				LuaDLL.luaL_error(L, "attempt to index CallBalkFunc on a nil value");
			}
		}
		obj.CallBalkFunc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetMovieAssetsPath(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Self is resolved as a Unity object, and the call expects exactly self plus the path
		// string.
		PlayCustomMovie obj = (PlayCustomMovie)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayCustomMovie");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetMovieAssetsPath(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetStopCallBack(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlayCustomMovie obj = (PlayCustomMovie)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayCustomMovie");
		System.Action arg0 = null;
		// The second argument may be a Lua function or a .NET System.Action, and this type check
		// picks which conversion runs.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)  {
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof (System.Action));
		} else {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			// A Lua function is wrapped in a closure that calls it with no arguments. The closure
			// holds the LuaFunction reference, so the function stays reachable while the delegate
			// does.
			arg0 = () =>
			{
				func.Call  ();
			};

		}
		
		obj.SetStopCallBack(arg0);
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Play(System.IntPtr L) {
		// Play and PlayImmediately take only self, so Lua calls them as movie:Play() and
		// movie:PlayImmediately().
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayCustomMovie obj = (PlayCustomMovie)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayCustomMovie");
		obj.Play();
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayImmediately(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayCustomMovie obj = (PlayCustomMovie)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayCustomMovie");
		obj.PlayImmediately();
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any non-Unity value into null. Unity's overloaded == then treats a
		// destroyed object as equal to null. So two non-Unity values, or a destroyed instance and
		// nil, compare equal.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = left==right;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
