/*
 * Publishes System.Delegate to Lua as a library. Register builds a table of static callbacks, plus
 * read-only getters for Method and Target, and hands them to LuaScriptMgr. Each callback reads its
 * arguments from the Lua stack, converts them to .NET objects, calls the matching Delegate member
 * and pushes the result. It returns how many values it pushed. Methods with several .NET overloads
 * choose one from the argument count and the runtime types of the arguments, testing candidates in
 * a fixed order. Instance methods take the delegate itself from stack slot 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Delegate to Lua as "System.Delegate".
/// </summary>
public class DelegateWrap
{
	static Type classType = typeof(System.Delegate);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("DynamicInvoke", DynamicInvoke),
			new LuaMethod("Equals", Equals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Combine", Combine),
			new LuaMethod("GetInvocationList", GetInvocationList),
			new LuaMethod("Remove", Remove),
			new LuaMethod("RemoveAll", RemoveAll),
			new LuaMethod("Clone", Clone),
			new LuaMethod("CreateDelegate", CreateDelegate),
			new LuaMethod("GetObjectData", GetObjectData),
			new LuaMethod("New", _CreateDelegate),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Both fields pass null as the setter, so Lua scripts can read Method and Target but
		// cannot assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Method", get_Method, null),
			new LuaField("Target", get_Target, null),
		};

		LuaScriptMgr.RegisterLib(L, "System.Delegate", typeof(System.Delegate), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDelegate(IntPtr L)
	{
		// Delegate is abstract, so the Lua New function never builds an object and only raises a
		// Lua error.
		LuaDLL.luaL_error(L, "System.Delegate class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Method(IntPtr L)
	{
		// Slot 1 holds the receiver, as with obj.Method written in Lua.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Delegate obj = (System.Delegate)o;

		// A null receiver produces a Lua error whose message depends on the slot's Lua type. A
		// table means the member name is not known for that value; anything else, such as nil, is
		// reported as indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Method");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Method on a nil value");
			}
		}

		// The MethodInfo is pushed as a wrapped .NET object, so Lua scripts can go on to use
		// reflection members on it.
		LuaScriptMgr.PushObject(L, obj.Method);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Delegate obj = (System.Delegate)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Target");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Target on a nil value");
			}
		}

		// Target is null for a delegate bound to a static method, so Lua can receive nil here.
		LuaScriptMgr.Push(L, obj.Target);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DynamicInvoke(IntPtr L)
	{
		// The stack top counts the delegate plus every argument. For d:DynamicInvoke(1, 2), count
		// is 3, so two parameters are read starting from slot 2.
		int count = LuaDLL.lua_gettop(L);
		System.Delegate obj = (System.Delegate)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Delegate");
		object[] arg0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		// The result is pushed as a single value; for a void target, DynamicInvoke returns null,
		// which reaches Lua as nil.
		object o = obj.DynamicInvoke(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Delegate obj = (System.Delegate)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Delegate");
		// The other operand may be any Lua value. Delegate equality compares the target, the
		// method and the invocation list.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		bool o = obj.Equals(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Delegate obj = (System.Delegate)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Delegate");
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Combine(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Overload choice depends on the arguments. Exactly two delegates take the pairwise
		// Combine. Any other all-delegate argument list takes the params form: for Combine(a, b,
		// c), count is 3 and slots 1 to 3 fill the array.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Delegate), typeof(System.Delegate)))
		{
			System.Delegate arg0 = (System.Delegate)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Delegate));
			System.Delegate arg1 = (System.Delegate)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Delegate));
			System.Delegate o = System.Delegate.Combine(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count >= 0 && LuaScriptMgr.CheckParamsType(L, typeof(System.Delegate), 1, count - 0))
		{
			System.Delegate[] arg0 = new System.Delegate[count];

			for (int i = 0; i < arg0.Length; i++)
			{
				arg0[i] = (System.Delegate)LuaScriptMgr.GetNetObject(L, 1 + i, typeof(System.Delegate));
			}

			System.Delegate o = System.Delegate.Combine(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached only when some argument fails the delegate type check; nothing is pushed,
			// and 0 results are reported.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Delegate.Combine");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInvocationList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Delegate obj = (System.Delegate)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Delegate");
		// The list is pushed as an array, with one element per target of a multicast delegate.
		System.Delegate[] o = obj.GetInvocationList();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Delegate arg0 = (System.Delegate)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Delegate));
		System.Delegate arg1 = (System.Delegate)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Delegate));
		// Delegate.Remove takes out only the last occurrence of arg1's invocation list from arg0.
		// The result is null if nothing remains.
		System.Delegate o = System.Delegate.Remove(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Delegate arg0 = (System.Delegate)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Delegate));
		System.Delegate arg1 = (System.Delegate)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Delegate));
		// Unlike Remove, RemoveAll removes every occurrence of arg1's invocation list.
		System.Delegate o = System.Delegate.RemoveAll(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Delegate obj = (System.Delegate)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Delegate");
		// Pushed with Push, not PushObject, because Clone is typed as object.
		object o = obj.Clone();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateDelegate(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two arguments skip the type test and are cast directly to Type and MethodInfo, for the
		// static-method overload.
		if (count == 2)
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			System.Reflection.MethodInfo arg1 = (System.Reflection.MethodInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.MethodInfo));
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(System.Type), typeof(string)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(System.Reflection.MethodInfo), typeof(bool)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			System.Reflection.MethodInfo arg1 = (System.Reflection.MethodInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Reflection.MethodInfo));
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(object), typeof(string)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(object), typeof(System.Reflection.MethodInfo)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			System.Reflection.MethodInfo arg2 = (System.Reflection.MethodInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.MethodInfo));
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(System.Type), typeof(string), typeof(bool)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(object), typeof(string), typeof(bool)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(object), typeof(System.Reflection.MethodInfo), typeof(bool)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			System.Reflection.MethodInfo arg2 = (System.Reflection.MethodInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Reflection.MethodInfo));
			bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(System.Type), typeof(string), typeof(bool), typeof(bool)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			System.Type arg1 = (System.Type)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Type));
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
			bool arg4 = LuaScriptMgr.GetBoolean(L, 5);
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(object), typeof(string), typeof(bool), typeof(bool)))
		{
			System.Type arg0 = (System.Type)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Type));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
			bool arg4 = LuaScriptMgr.GetBoolean(L, 5);
			System.Delegate o = System.Delegate.CreateDelegate(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached when no arity or type pattern matches; the error message names the method,
			// and 0 is returned.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Delegate.CreateDelegate");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjectData(IntPtr L)
	{
		// Three arguments are required: the delegate in slot 1, the SerializationInfo and the
		// StreamingContext.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Delegate obj = (System.Delegate)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Delegate");
		System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
		System.Runtime.Serialization.StreamingContext arg1 = (System.Runtime.Serialization.StreamingContext)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Runtime.Serialization.StreamingContext));
		// Nothing is pushed back; the call only fills the SerializationInfo it was given, so 0
		// results are reported.
		obj.GetObjectData(arg0, arg1);
		return 0;
	}
}
