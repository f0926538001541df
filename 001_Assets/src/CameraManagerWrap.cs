/*
 * Binds CameraManager to Lua as a library whose registered base is SimpleFramework.BehaviourBase.
 * Scripts get fade calls, camera animation playback, clip lookup, equality, and access to the
 * static Instance and the eState field. New always raises an error, so Lua reaches a manager
 * through Instance or through objects handed over from C#. FadeOut and FadeIn take either a Lua
 * function or a ParamDeleate as their callback and forward any further arguments as an object
 * array. PlayCamAnimation picks one of two overloads by testing argument types in a fixed order.
 */
using System;
using LuaInterface;

public class CameraManagerWrap
{
	private static Type classType = typeof(CameraManager);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("FadeOut", FadeOut),
			new LuaMethod("FadeIn", FadeIn),
			new LuaMethod("FadeOK", FadeOK),
			new LuaMethod("PlayCamAnimation", PlayCamAnimation),
			new LuaMethod("TryGetAnimClip", TryGetAnimClip),
			new LuaMethod("New", _CreateCameraManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("eState", get_eState, set_eState),
		};
		LuaScriptMgr.RegisterLib(L, "CameraManager", typeof(CameraManager), regs, fields, typeof(SimpleFramework.BehaviourBase));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCameraManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "CameraManager class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Static field: no object is read from the stack, so CameraManager.Instance works without
		// an instance.
		LuaScriptMgr.Push(L, CameraManager.Instance);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CameraManager obj = (CameraManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eState on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.eState);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		// Also static; the new value comes from slot 3 and must convert to a CameraManager Unity
		// object.
		CameraManager.Instance = (CameraManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(CameraManager));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CameraManager obj = (CameraManager)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eState on a nil value");
			}
		}

		// eState is read from slot 3 as a boxed Fade_Camera_State object and unboxed with a cast.
		obj.eState = (Fade_Camera_State)LuaScriptMgr.GetNetObject(L, 3, typeof(Fade_Camera_State));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeOut(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		CameraManager obj = (CameraManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CameraManager");
		ParamDeleate param0;
	
		// A Lua function in slot 2 is wrapped in a new delegate; any other value must already
		// convert to a ParamDeleate.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
	
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 param0 = (ParamDeleate)LuaScriptMgr.GetNetObject(L, 2, typeof(ParamDeleate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			
			// The delegate captures L and func, so it calls back into this Lua state whenever
			// CameraManager invokes it, possibly after this call has returned. The params array is
			// pushed, PCall is given a count of 1, and EndPCall gets the same top that BeginPCall
			// returned.
			param0 = delegate(object[] param)
			{
				int top = func.BeginPCall();
				
				LuaScriptMgr.PushArray(L,param);
				
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
	
		// Everything after the callback becomes the extra array: for mgr:FadeOut(f, 1, 2) count is
		// 4, so the two values from slot 3 are passed.
		object[] param1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		obj.FadeOut(param0, param1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeIn(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		CameraManager obj = (CameraManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CameraManager");
		ParamDeleate param0;
	
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
	
		// Same callback handling as FadeOut.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 param0 = (ParamDeleate)LuaScriptMgr.GetNetObject(L, 2, typeof(ParamDeleate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			
			param0 = delegate(object[] param)
			{
				int top = func.BeginPCall();
				
				LuaScriptMgr.PushArray(L,param);
				
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
	
		object[] param1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		obj.FadeIn(param0, param1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeOK(IntPtr L)
	{
		// Exactly one value is allowed, the manager itself.
		LuaScriptMgr.CheckArgsCount(L, 1);
		CameraManager obj = (CameraManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CameraManager");
		obj.FadeOK();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayCamAnimation(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The AnimationClip overload is tested first; only if those types fail is the
		// TheatreAction overload tried. Any other shape or count raises an error.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(CameraManager), typeof(UnityEngine.AnimationClip), typeof(System.Single)))
		{
			CameraManager obj = (CameraManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CameraManager");
			UnityEngine.AnimationClip arg0 = (UnityEngine.AnimationClip)LuaScriptMgr.GetLuaObject(L, 2);
			System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
			obj.PlayCamAnimation(arg0,arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(CameraManager), typeof(TheatreAction), typeof(System.Single)))
		{
			CameraManager obj = (CameraManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CameraManager");
			// The value from slot 2 is unboxed as int and then cast to TheatreAction.
			TheatreAction arg0 = (TheatreAction)(int)LuaScriptMgr.GetLuaObject(L, 2);
			System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
			obj.PlayCamAnimation(arg0,arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: CameraManager.PlayCamAnimation");
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryGetAnimClip(IntPtr L)
	{
		// Five stack values are required although only slots 1 to 4 are read; the clip comes back
		// through the out parameter, not from the stack.
		LuaScriptMgr.CheckArgsCount(L, 5);
		CameraManager obj = (CameraManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CameraManager");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		UnityEngine.Animation arg1 = (UnityEngine.Animation)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Animation));
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		UnityEngine.AnimationClip arg3 = null;
		bool o = obj.TryGetAnimClip(arg0,arg1,arg2,out arg3);
		// Two results go back in order: the bool from TryGetAnimClip, then the clip it wrote to
		// the out parameter.
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.Push(L, arg3);
		return 2;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Operands that are not Unity objects become null through as, so two such values compare
		// equal; otherwise Unity's overloaded == decides.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
