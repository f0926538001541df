/*
 * Binds UnityEngine.Transform for Lua under UnityEngine.Component. Register lists thirteen
 * callable entries and thirteen properties. Each property getter and setter takes the transform
 * from stack slot 1 and, when nothing is bound there, raises a Lua error whose message depends on
 * whether slot 1 is a table. Methods take the receiver through GetUnityObjectSelf, and those with
 * optional arguments pick an overload from the stack size, which counts the receiver. Scripts
 * can't construct a transform, and __eq compares two values as Unity objects.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Transform to Lua as "UnityEngine.Transform".
/// </summary>
public class TransformWrap
{
	/// <summary>
	/// The Type that GetClassType pushes to Lua.
	/// </summary>
	static Type classType = typeof(UnityEngine.Transform);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetParent", SetParent),
			new LuaMethod("GetChild", GetChild),
			new LuaMethod("Find", Find),
			new LuaMethod("FindChild", FindChild),
			new LuaMethod("TransformPoint", TransformPoint),
			new LuaMethod("InverseTransformPoint", InverseTransformPoint),
			new LuaMethod("TransformDirection", TransformDirection),
			new LuaMethod("Translate", Translate),
			new LuaMethod("Rotate", Rotate),
			new LuaMethod("LookAt", LookAt),
			new LuaMethod("New", _CreateTransform),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// lossyScale, forward, right, up, root and childCount have a null setter; the other seven
		// entries pair a getter with a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("localPosition", get_localPosition, set_localPosition),
			new LuaField("localRotation", get_localRotation, set_localRotation),
			new LuaField("localScale", get_localScale, set_localScale),
			new LuaField("position", get_position, set_position),
			new LuaField("rotation", get_rotation, set_rotation),
			new LuaField("eulerAngles", get_eulerAngles, set_eulerAngles),
			new LuaField("lossyScale", get_lossyScale, null),
			new LuaField("forward", get_forward, null),
			new LuaField("right", get_right, null),
			new LuaField("up", get_up, null),
			new LuaField("parent", get_parent, set_parent),
			new LuaField("root", get_root, null),
			new LuaField("childCount", get_childCount, null),
		};

		// RegisterLib receives the Lua name, the C# type, both tables, and UnityEngine.Component
		// as the base type.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Transform", typeof(UnityEngine.Transform), regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTransform(IntPtr L)
	{
		// Every transform belongs to a GameObject and comes into being with it, so New only raises
		// a Lua error.
		LuaDLL.luaL_error(L, "UnityEngine.Transform class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_localPosition(IntPtr L)
	{
		// Slot 1 holds the value the script indexed; GetLuaObject gives the C# object bound to it,
		// or null when there is none.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table with no bound transform gets the unknown-member message, and nil or any
			// other value gets the nil-index one. luaL_error does not return, so the push after
			// this block runs only for a live transform; every accessor below repeats this check.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name localPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index localPosition on a nil value");
			}
		}

		// Relative to the parent; for a root transform this equals position.
		LuaScriptMgr.Push(L, obj.localPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_localRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name localRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index localRotation on a nil value");
			}
		}

		// Quaternions go out through PushValue, whereas the Vector3 properties use Push.
		LuaScriptMgr.PushValue(L, obj.localRotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_localScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name localScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index localScale on a nil value");
			}
		}

		// Scale relative to the parent, with (1,1,1) meaning unscaled.
		LuaScriptMgr.Push(L, obj.localScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index position on a nil value");
			}
		}

		// World-space position, taking in the parents' positions, rotations and scales.
		LuaScriptMgr.Push(L, obj.position);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rotation on a nil value");
			}
		}

		// World-space rotation; localRotation above is relative to the parent.
		LuaScriptMgr.PushValue(L, obj.rotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eulerAngles(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eulerAngles");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eulerAngles on a nil value");
			}
		}

		// Degrees, which Unity reports in the range 0 to 360, so a y of -90 set earlier reads back
		// as 270.
		LuaScriptMgr.Push(L, obj.eulerAngles);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lossyScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lossyScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lossyScale on a nil value");
			}
		}

		// World scale combined down the parent chain; it has no setter because Unity can't always
		// express it exactly.
		LuaScriptMgr.Push(L, obj.lossyScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forward(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name forward");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index forward on a nil value");
			}
		}

		// Unit vector along the transform's local +Z, given in world space; right and up below do
		// the same for +X and +Y.
		LuaScriptMgr.Push(L, obj.forward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_right(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name right");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index right on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.right);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_up(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name up");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index up on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.up);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parent on a nil value");
			}
		}

		// Null for a root transform.
		LuaScriptMgr.Push(L, obj.parent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_root(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name root");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index root on a nil value");
			}
		}

		// Topmost transform of the hierarchy; a root returns itself.
		LuaScriptMgr.Push(L, obj.root);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_childCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name childCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index childCount on a nil value");
			}
		}

		// Counts direct children only, not grandchildren.
		LuaScriptMgr.Push(L, obj.childCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_localPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name localPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index localPosition on a nil value");
			}
		}

		// The new value is read from slot 3; each setter below does the same after the slot 1
		// check.
		obj.localPosition = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_localRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name localRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index localRotation on a nil value");
			}
		}

		// The Quaternion comes back boxed from GetNetObject and is unboxed by the cast.
		obj.localRotation = (UnityEngine.Quaternion)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Quaternion));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_localScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name localScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index localScale on a nil value");
			}
		}

		// Local scale; (2,2,2) doubles the size of this transform and of every child below it.
		obj.localScale = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index position on a nil value");
			}
		}

		// World space: Unity moves the local position so that the world result matches, whatever
		// the parents are.
		obj.position = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rotation on a nil value");
			}
		}

		// World rotation; Unity sets localRotation so that the combined rotation with the parents
		// equals this value.
		obj.rotation = (UnityEngine.Quaternion)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Quaternion));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eulerAngles(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eulerAngles");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eulerAngles on a nil value");
			}
		}

		// Degrees; for example, (0,90,0) turns the object so that its forward points along world
		// +X.
		obj.eulerAngles = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.Transform obj = (UnityEngine.Transform)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name parent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index parent on a nil value");
			}
		}

		// Setting parent this way keeps the world position, rotation and scale, as SetParent(p,
		// true) does.
		obj.parent = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetParent(IntPtr L)
	{
		// The count includes the receiver: t:SetParent(p) gives 2, and t:SetParent(p, false) gives
		// 3.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			// The receiver comes from slot 1 through GetUnityObjectSelf, which is given the Lua
			// type name.
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
			// Unity's one-argument SetParent keeps the world pose and changes the local values to
			// match.
			obj.SetParent(arg0);
			return 0;
		}
		else if (count == 3)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Transform));
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			// With false, the local position, rotation and scale are kept, so the world pose
			// follows the new parent.
			obj.SetParent(arg0, arg1);
			return 0;
		}
		else
		{
			// Any other stack size, such as a call with no parent, ends in this Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Transform.SetParent");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChild(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		// The Lua number is truncated toward zero, so 1.9 asks for child 1; indices start at 0.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Unity raises an exception for an index outside the range 0 to childCount - 1.
		UnityEngine.Transform o = obj.GetChild(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The string may be a slash-separated path below this transform, such as "Body/Head"; a
		// name that matches nothing yields null.
		UnityEngine.Transform o = obj.Find(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindChild(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Reads its arguments the same way as Find.
		UnityEngine.Transform o = obj.FindChild(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TransformPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		// Maps a local point to world space, applying position, rotation and scale. With the
		// transform at (1,0,0), no rotation and scale 2, the point (1,0,0) maps to (3,0,0).
		UnityEngine.Vector3 o = obj.TransformPoint(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InverseTransformPoint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		// The inverse mapping: with the same transform, (3,0,0) maps back to (1,0,0).
		UnityEngine.Vector3 o = obj.InverseTransformPoint(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TransformDirection(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
		UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
		// Applies rotation only, so position and scale don't change the result and the length is
		// kept. For example, after a 90 degree turn about y, (0,0,1) becomes (1,0,0).
		UnityEngine.Vector3 o = obj.TransformDirection(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Translate(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two values on the stack, the receiver and the offset; the offset is applied in local
		// space, Unity's default.
		if (count == 2)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			obj.Translate(arg0);
			return 0;
		}
		else if (count == 3)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			// The Space enum arrives boxed and is unboxed by the cast; Space.World moves along the
			// world axes instead.
			UnityEngine.Space arg1 = (UnityEngine.Space)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Space));
			obj.Translate(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Transform.Translate");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Rotate(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Euler angles in degrees, turning about the local axes unless a Space is given in slot 3.
		if (count == 2)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			obj.Rotate(arg0);
			return 0;
		}
		else if (count == 3)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			UnityEngine.Space arg1 = (UnityEngine.Space)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Space));
			// Space.Self turns about the transform's own axes, and Space.World about the world's.
			obj.Rotate(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Transform.Rotate");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LookAt(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Turns forward toward a world-space point, using world up (0,1,0) when no up vector is
		// given.
		if (count == 2)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			obj.LookAt(arg0);
			return 0;
		}
		else if (count == 3)
		{
			UnityEngine.Transform obj = (UnityEngine.Transform)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.Transform");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			// The second vector is the world-up hint for the turn.
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
			obj.LookAt(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Transform.LookAt");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Lua calls __eq only when both operands are tables or both are full userdata, and never
		// when the two are already the same value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's == treats a destroyed transform as null, and a value that isn't a Unity object
		// is also read as null through as.
		bool o = o1 == o2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
