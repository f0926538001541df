/*
 * Makes the Unity component SimpleFramework.Manager.AnnounceManager callable from Lua through
 * LuaInterface. Register builds a table of method callbacks and a table of field getter/setter
 * pairs and hands both to LuaScriptMgr.RegisterLib under the type's full dotted name. Method
 * callbacks check the argument count, take the instance from stack slot 1, convert the remaining
 * slots, call the instance method and push any result. Field callbacks read the instance from slot
 * 1, and setters read the new value from slot 3. Each callback returns the number of values it
 * pushed.
 */
using System;
using LuaInterface;


public class SimpleFramework_Manager_AnnounceManagerWrap
{
	/// <summary>
	/// Cached once for the class, so GetClassType can push the reflected type without looking it up
	/// on each call.
	/// </summary>
	static Type classType = typeof(SimpleFramework.Manager.AnnounceManager);
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback. "New" is bound to a callback
		// that only raises an error, and "__eq" gives Lua an equality test for two instances.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetIsShowOtherDraw", SetIsShowOtherDraw),
			new LuaMethod("GetIsShowOtherDraw", GetIsShowOtherDraw),
			new LuaMethod("EnqueueAnnounce", EnqueueAnnounce),
			new LuaMethod("EnqueueAnnounce_draw", EnqueueAnnounce_draw),
			new LuaMethod("EnqueueAnnounce_draw_self", EnqueueAnnounce_draw_self),
			new LuaMethod("IsFirstDrawTimeEnough", IsFirstDrawTimeEnough),
			new LuaMethod("DequeueAnnounce", DequeueAnnounce),
			new LuaMethod("AnnounceListCount", AnnounceListCount),
			new LuaMethod("OnAnnounceNotify", OnAnnounceNotify),
			new LuaMethod("IsOwnDraw", IsOwnDraw),
			new LuaMethod("ShowAnnouncement", ShowAnnouncement),
			new LuaMethod("ClearAnnounceList", ClearAnnounceList),
			new LuaMethod("New", _CreateSimpleFramework_Manager_AnnounceManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter, so Lua can both read and assign these five
		// members as plain fields.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("annouceList", get_annouceList, set_annouceList),
			new LuaField("annouceList_draw", get_annouceList_draw, set_annouceList_draw),
			new LuaField("annouceList_draw_self", get_annouceList_draw_self, set_annouceList_draw_self),
			new LuaField("IsShowMeDraw", get_IsShowMeDraw, set_IsShowMeDraw),
			new LuaField("IsShowOtherDraw", get_IsShowOtherDraw, set_IsShowOtherDraw),
		};

		// Besides the two tables, the call passes the type itself and UnityEngine.MonoBehaviour as
		// its base type.
		LuaScriptMgr.RegisterLib(L, "SimpleFramework.Manager.AnnounceManager", typeof(SimpleFramework.Manager.AnnounceManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time compiled platforms need for methods handed to Lua as function pointers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSimpleFramework_Manager_AnnounceManager(IntPtr L)
	{
		// AnnounceManager derives from MonoBehaviour, and Unity components are added to
		// GameObjects rather than constructed, so luaL_error raises a Lua error instead of giving
		// back an instance.
		LuaDLL.luaL_error(L, "SimpleFramework.Manager.AnnounceManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that one value, the Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_annouceList(IntPtr L)
	{
		// The direct cast below throws InvalidCastException if slot 1 holds some other .NET
		// object; only nil or a non-object value reaches the null branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			// Slot 1's Lua type decides the message. A plain Lua table gives "unknown member name
			// annouceList", while nil or any other value gives "attempt to index annouceList on a
			// nil value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name annouceList");
			else
				LuaDLL.luaL_error(L, "attempt to index annouceList on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.annouceList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_annouceList_draw(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name annouceList_draw");
			else
				LuaDLL.luaL_error(L, "attempt to index annouceList_draw on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.annouceList_draw);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_annouceList_draw_self(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name annouceList_draw_self");
			else
				LuaDLL.luaL_error(L, "attempt to index annouceList_draw_self on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.annouceList_draw_self);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowMeDraw(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsShowMeDraw");
			else
				LuaDLL.luaL_error(L, "attempt to index IsShowMeDraw on a nil value");
		}

		// The C# bool is pushed as a Lua boolean.
		LuaScriptMgr.Push(L, obj.IsShowMeDraw);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowOtherDraw(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsShowOtherDraw");
			else
				LuaDLL.luaL_error(L, "attempt to index IsShowOtherDraw on a nil value");
		}

		LuaScriptMgr.Push(L, obj.IsShowOtherDraw);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_annouceList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name annouceList");
			else
				LuaDLL.luaL_error(L, "attempt to index annouceList on a nil value");
		}

		// The new value comes from slot 3, after the instance in slot 1; slot 2 is not read.
		// GetNetObject is given the expected List<Announce> type for the conversion.
		obj.annouceList = (System.Collections.Generic.List<SimpleFramework.Manager.Announce>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SimpleFramework.Manager.Announce>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_annouceList_draw(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name annouceList_draw");
			else
				LuaDLL.luaL_error(L, "attempt to index annouceList_draw on a nil value");
		}

		obj.annouceList_draw = (System.Collections.Generic.List<SimpleFramework.Manager.Announce>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SimpleFramework.Manager.Announce>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_annouceList_draw_self(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name annouceList_draw_self");
			else
				LuaDLL.luaL_error(L, "attempt to index annouceList_draw_self on a nil value");
		}

		obj.annouceList_draw_self = (System.Collections.Generic.List<SimpleFramework.Manager.Announce>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SimpleFramework.Manager.Announce>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsShowMeDraw(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsShowMeDraw");
			else
				LuaDLL.luaL_error(L, "attempt to index IsShowMeDraw on a nil value");
		}

		// Slot 3 holds the assigned value and is read as a Lua boolean.
		obj.IsShowMeDraw = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsShowOtherDraw(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsShowOtherDraw");
			else
				LuaDLL.luaL_error(L, "attempt to index IsShowOtherDraw on a nil value");
		}

		// This setter and the SetIsShowOtherDraw method below both reach IsShowOtherDraw from Lua:
		// the setter assigns the member directly, and the method calls the instance's own
		// SetIsShowOtherDraw.
		obj.IsShowOtherDraw = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIsShowOtherDraw(IntPtr L)
	{
		// The count includes the instance, so 2 means self plus one argument, as in a Lua call
		// such as mgr:SetIsShowOtherDraw(true).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Method callbacks fetch the instance with GetUnityObjectSelf and the type name, unlike
		// the field callbacks, which use GetLuaObject and a cast.
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetIsShowOtherDraw(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIsShowOtherDraw(IntPtr L)
	{
		// A count of 1 means the instance is the only argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		bool o = obj.GetIsShowOtherDraw();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnqueueAnnounce(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		// The argument in slot 2 is converted against the Announce type before being queued.
		SimpleFramework.Manager.Announce arg0 = (SimpleFramework.Manager.Announce)LuaScriptMgr.GetNetObject(L, 2, typeof(SimpleFramework.Manager.Announce));
		obj.EnqueueAnnounce(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnqueueAnnounce_draw(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		SimpleFramework.Manager.Announce arg0 = (SimpleFramework.Manager.Announce)LuaScriptMgr.GetNetObject(L, 2, typeof(SimpleFramework.Manager.Announce));
		obj.EnqueueAnnounce_draw(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnqueueAnnounce_draw_self(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		SimpleFramework.Manager.Announce arg0 = (SimpleFramework.Manager.Announce)LuaScriptMgr.GetNetObject(L, 2, typeof(SimpleFramework.Manager.Announce));
		obj.EnqueueAnnounce_draw_self(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFirstDrawTimeEnough(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		// Despite its name, the instance method returns an Announce, which PushObject sends back
		// to Lua as an object.
		SimpleFramework.Manager.Announce o = obj.IsFirstDrawTimeEnough();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DequeueAnnounce(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		// The dequeued Announce goes back to Lua with PushObject, and the callback reports one
		// result.
		SimpleFramework.Manager.Announce o = obj.DequeueAnnounce();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AnnounceListCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		// The int count reaches Lua as a number.
		int o = obj.AnnounceListCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAnnounceNotify(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		// GetArrayNumber<byte> reads the Lua array in slot 2 as numbers and builds a byte[] from
		// them, which is then passed to OnAnnounceNotify.
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
		obj.OnAnnounceNotify(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOwnDraw(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		SimpleFramework.Manager.Announce arg0 = (SimpleFramework.Manager.Announce)LuaScriptMgr.GetNetObject(L, 2, typeof(SimpleFramework.Manager.Announce));
		// The bool result for the given Announce is pushed for Lua to branch on.
		bool o = obj.IsOwnDraw(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAnnouncement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		// The flag in slot 2 is read as a Lua boolean and passed straight to ShowAnnouncement.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.ShowAnnouncement(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAnnounceList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SimpleFramework.Manager.AnnounceManager obj = (SimpleFramework.Manager.AnnounceManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SimpleFramework.Manager.AnnounceManager");
		// Nothing is pushed, so the callback returns 0 and the Lua call yields no values.
		obj.ClearAnnounceList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Through as, any value that is not a UnityEngine.Object becomes null. Two such values
		// therefore compare equal, since null == null is true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which compares the underlying engine
		// objects rather than plain references, so a destroyed component also counts as equal to
		// null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
