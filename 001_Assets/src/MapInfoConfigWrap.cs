/*
 * Exposes MapInfoConfig to Lua scripts: Register builds a method table (Read, New, GetClassType)
 * and a field table that pairs each of nine fields with a getter and a setter callback, then hands
 * both to LuaScriptMgr.RegisterLib under the global name MapInfoConfig. Every callback follows the
 * Lua C function contract: it reads its arguments from the Lua stack behind L and returns how many
 * results it pushed. The field accessors share one shape: fetch the C# object from stack slot 1,
 * raise a Lua error if it is missing, then push or assign the field. Register has to run on a Lua
 * state before scripts there can use any of these names.
 */
using System;
using LuaInterface;

public class MapInfoConfigWrap
{
	/// <summary>
	/// Computed once for the class and pushed as-is by GetClassType.
	/// </summary>
	static System.Type classType = typeof(MapInfoConfig);
	/// <summary>
	/// The last argument to RegisterLib names object as the base type of the registered library.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The strings are the names scripts call; New is bound to _CreateMapInfoConfig.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Read", Read),
			new LuaMethod("New", _CreateMapInfoConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry links a Lua-visible field name to its getter and setter, so all nine fields
		// are both readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mId", get_mId, set_mId),
			new LuaField("mType", get_mType, set_mType),
			new LuaField("mItemID", get_mItemID, set_mItemID),
			new LuaField("mPos", get_mPos, set_mPos),
			new LuaField("mRotation", get_mRotation, set_mRotation),
			new LuaField("mScale", get_mScale, set_mScale),
			new LuaField("mIndex", get_mIndex, set_mIndex),
			new LuaField("mIsObstruct", get_mIsObstruct, set_mIsObstruct),
			new LuaField("mIsAutoTarget", get_mIsAutoTarget, set_mIsAutoTarget),
		};

		LuaScriptMgr.RegisterLib(L, "MapInfoConfig", typeof(MapInfoConfig), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMapInfoConfig(IntPtr L)
	{
		// lua_gettop gives the number of arguments, and only the no-argument form
		// MapInfoConfig.New() is accepted.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MapInfoConfig obj = new MapInfoConfig();
			// The new instance goes onto the stack, and returning 1 tells Lua that one result was
			// pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument at all, for example MapInfoConfig.New(5), lands here and raises a Lua
			// error.
			LuaDLL.luaL_error(L, "invalid arguments to method: MapInfoConfig.New");
			return 0;
		}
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
		// Slot 1 holds the value being indexed; GetLuaObject maps it back to a C# object, and the
		// cast throws InvalidCastException if that object is not a MapInfoConfig.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		// A null here means slot 1 did not resolve to a C# object; the message tells a plain Lua
		// table (reported as an unknown member) apart from any other value (reported as indexing
		// nil).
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

		// Pushes the field's current value as the single result of the field read.
		LuaScriptMgr.Push(L, obj.mId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mItemID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mItemID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mItemID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mItemID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPos on a nil value");
			}
		}

		// mPos is assigned from GetVector3 in set_mPos, so the value read back here has the same
		// shape that scripts write.
		LuaScriptMgr.Push(L, obj.mPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRotation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mRotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScale on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIndex on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsObstruct(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsObstruct");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsObstruct on a nil value");
			}
		}

		// set_mIsObstruct stores an int into this field, so scripts read it back as a number
		// rather than as true or false.
		LuaScriptMgr.Push(L, obj.mIsObstruct);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsAutoTarget(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsAutoTarget");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsAutoTarget on a nil value");
			}
		}

		// Like mIsObstruct, this flag is written through an int cast in its setter, so it comes
		// back to Lua as a number.
		LuaScriptMgr.Push(L, obj.mIsAutoTarget);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mId(IntPtr L)
	{
		// Setters take the object from slot 1 and the new value from slot 3, the order in which a
		// field assignment passes the object, the key and the value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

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

		// GetNumber's result is cast to int, which drops the fraction toward zero: assigning 7.9
		// stores 7, and assigning -7.9 stores -7.
		obj.mId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mType on a nil value");
			}
		}

		// Same truncating conversion as mId, so a script that assigns 2.5 gets 2.
		obj.mType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mItemID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mItemID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mItemID on a nil value");
			}
		}

		obj.mItemID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPos on a nil value");
			}
		}

		// The value in slot 3 is read with GetVector3 rather than GetNumber, so scripts assign a
		// vector value here, not a plain number.
		obj.mPos = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRotation on a nil value");
			}
		}

		// Rotation is stored through the same Vector3 read as mPos.
		obj.mRotation = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScale(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScale");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScale on a nil value");
			}
		}

		obj.mScale = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIndex on a nil value");
			}
		}

		obj.mIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsObstruct(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsObstruct");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsObstruct on a nil value");
			}
		}

		// Same int truncation as the other numeric setters: 1.5 stores 1, and 0.5 stores 0.
		obj.mIsObstruct = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsAutoTarget(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapInfoConfig obj = (MapInfoConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsAutoTarget");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsAutoTarget on a nil value");
			}
		}

		// The int cast here works like set_mIsObstruct, so fractional values are truncated before
		// they are stored.
		obj.mIsAutoTarget = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		// Exactly two stack values are required, the object and the reader, as passed by a script
		// call of the form cfg:Read(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is taken as the receiver; the class name MapInfoConfig is passed along with it.
		MapInfoConfig obj = (MapInfoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MapInfoConfig");
		// Slot 2 must hold a wrapped System.IO.BinaryReader, which is passed straight on to the
		// instance method.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.Read(arg0);
		// Returns 0 because nothing is pushed back to Lua.
		return 0;
	}
}
