/*
 * Binds a string-keyed dictionary of Unity components into Lua. Register gives RegisterLib the Lua
 * names of the callable methods and of four properties that have getters only. Each callback reads
 * its arguments from the Lua stack, with the dictionary at slot 1 for instance members, calls the
 * .NET member, pushes any result and returns how many values it pushed. New chooses a constructor
 * from the argument count and types, and raises an error on anything else.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Collections.Generic.Dictionary{string, UnityEngine.Component} to Lua as "System.Collections.Generic.Dictionary_string_Component".
/// Left unbound (Lua can't call them): out or ref parameters (TryGetValue).
/// </summary>
public class Dictionary_string_ComponentWrap
{
	/// <summary>
	/// Returned to Lua by GetClassType, so scripts can get the System.Type of the bound dictionary.
	/// </summary>
	static Type classType = typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Component>);

	public static void Register(IntPtr L)
	{
		// Names on the left are what Lua sees; get_Item and set_Item carry the indexer, and New
		// maps to the overload picker below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("Add", Add),
			new LuaMethod("Clear", Clear),
			new LuaMethod("ContainsKey", ContainsKey),
			new LuaMethod("ContainsValue", ContainsValue),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("GetObjectData", GetObjectData),
			new LuaMethod("OnDeserialization", OnDeserialization),
			new LuaMethod("Remove", Remove),
			new LuaMethod("New", _CreateDictionary_string_Component),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every setter slot is null; only getters are supplied for these four properties.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Comparer", get_Comparer, null),
			new LuaField("Count", get_Count, null),
			new LuaField("Keys", get_Keys, null),
			new LuaField("Values", get_Values, null),
		};

		// The last argument matches the dictionary's base class, object.
		LuaScriptMgr.RegisterLib(L, "System.Collections.Generic.Dictionary_string_Component", typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Component>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDictionary_string_Component(IntPtr L)
	{
		// The number of arguments Lua passed decides which branch runs.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// With no arguments, New gives an empty dictionary with the default string comparer,
			// which compares keys by exact, case-sensitive value.
			System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Component>();
			// Each constructor branch pushes the new dictionary and returns 1, its single result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The one-argument cases are tried in the order int, comparer, dictionary, and the
			// first match wins. A Lua number is truncated toward zero, so New(16.9) gives capacity
			// 16; a negative number makes the constructor throw ArgumentOutOfRangeException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Component>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEqualityComparer<string>)))
		{
			// A custom comparer changes key identity; with StringComparer.OrdinalIgnoreCase, "Hp"
			// and "hp" are one key.
			System.Collections.Generic.IEqualityComparer<string> arg0 = (System.Collections.Generic.IEqualityComparer<string>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEqualityComparer<string>));
			System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Component>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<string, UnityEngine.Component>)))
		{
			System.Collections.Generic.IDictionary<string, UnityEngine.Component> arg0 = (System.Collections.Generic.IDictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<string, UnityEngine.Component>));
			// Copies the entries of the given dictionary; later changes to either one do not reach
			// the other.
			System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Component>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(System.Collections.Generic.IEqualityComparer<string>)))
		{
			// Capacity plus comparer; the number is truncated the same way as in the single-int
			// case.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<string>));
			System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Component>(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<string, UnityEngine.Component>), typeof(System.Collections.Generic.IEqualityComparer<string>)))
		{
			System.Collections.Generic.IDictionary<string, UnityEngine.Component> arg0 = (System.Collections.Generic.IDictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<string, UnityEngine.Component>));
			System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<string>));
			// Entries are copied under the new comparer, so a source holding both "a" and "A"
			// given an ignore-case comparer throws ArgumentException for a duplicate key.
			System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = new System.Collections.Generic.Dictionary<string, UnityEngine.Component>(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other count or type mix, such as three arguments, ends here.
			LuaDLL.luaL_error(L, "invalid arguments to method: System.Collections.Generic.Dictionary_string_Component.New");
		}

		// Reached only so every path returns a value; luaL_error raises a Lua error and does not
		// return.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Comparer(IntPtr L)
	{
		// This pattern is shared by the four getters: when no dictionary is found at slot 1, the
		// message depends on what slot 1 holds, with a table giving "unknown member name" and
		// anything else giving the nil-value message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Comparer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Comparer on a nil value");
			}
		}

		// The comparer in use, which is the default string comparer when New got none.
		LuaScriptMgr.PushObject(L, obj.Comparer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		// Pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keys(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Keys");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Keys on a nil value");
			}
		}

		// Keys is a live view: later Add or Remove calls show through it, and changing the
		// dictionary while enumerating the view throws InvalidOperationException.
		LuaScriptMgr.PushObject(L, obj.Keys);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Values(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Values");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Values on a nil value");
			}
		}

		// A live view like Keys; its order matches the order of Keys for the same unchanged
		// dictionary.
		LuaScriptMgr.PushObject(L, obj.Values);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		// Two values: the dictionary at slot 1 and the key at slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The indexer throws KeyNotFoundException for a missing key and ArgumentNullException for
		// a null one; ContainsKey is the check that does not throw.
		UnityEngine.Component o = obj[arg0];
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		// Three values: dictionary, key, component.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component arg1 = (UnityEngine.Component)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Component));
		// Overwrites any existing entry: setting "a" to x and then to y leaves one entry holding
		// y.
		obj[arg0] = arg1;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component arg1 = (UnityEngine.Component)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Component));
		// Unlike set_Item, a second Add with the same key throws ArgumentException instead of
		// replacing the value.
		obj.Add(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		// Count drops to 0; the Keys and Values views handed out earlier become empty too.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.ContainsKey(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		UnityEngine.Component arg0 = (UnityEngine.Component)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Component));
		// Scans every entry, so the cost grows with Count, unlike the hashed key lookups.
		bool o = obj.ContainsValue(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		// Dictionary's Enumerator is a struct; it goes through PushValue, while the other object
		// results here use PushObject.
		System.Collections.Generic.Dictionary<string, UnityEngine.Component>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjectData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
		System.Runtime.Serialization.StreamingContext arg1 = (System.Runtime.Serialization.StreamingContext)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Runtime.Serialization.StreamingContext));
		// Forwards to the ISerializable member, with its two arguments taken from slots 2 and 3.
		obj.GetObjectData(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDeserialization(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		// The second Lua argument is passed through as the deserialization sender.
		obj.OnDeserialization(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<string, UnityEngine.Component> obj = (System.Collections.Generic.Dictionary<string, UnityEngine.Component>)LuaScriptMgr.GetNetObjectSelf(L, 1, "System.Collections.Generic.Dictionary_string_Component");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Pushes true when an entry was removed and false when the key was absent.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
