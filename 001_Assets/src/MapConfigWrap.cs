/*
 * Exposes MapConfig to Lua as the library "MapConfig". It has three static functions: Get(id)
 * looks up a row, New() builds a blank MapConfig, and GetClassType() returns the C# type. It also
 * has one getter and setter per field, and a read-only dic. Each instance accessor takes its
 * MapConfig from Lua stack slot 1, and a setter reads the new value from slot 3. When slot 1
 * yields no object, a Lua error is raised, and its text depends on whether that slot held a table.
 * Getters return 1 because they push one value, and setters return 0.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MapConfig to Lua as "MapConfig".
/// </summary>
public class MapConfigWrap
{
	/// <summary>
	/// The Type object that GetClassType pushes, so Lua code can pass the C# type back into calls
	/// that need it.
	/// </summary>
	static Type classType = typeof(MapConfig);

	public static void Register(IntPtr L)
	{
		// The static functions of the Lua library. Lua code calls them as MapConfig.Get(id),
		// MapConfig.New() and MapConfig.GetClassType().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Get", Get),
			new LuaMethod("New", _CreateMapConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// One entry per exposed MapConfig field, each pairing a getter with a setter. The Lua
		// names match the C# field names exactly and also appear in each accessor's error text.
		// The last entry, dic, has a null setter, so Lua can read the table but not assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mId", get_mId, set_mId),
			new LuaField("mMapName", get_mMapName, set_mMapName),
			new LuaField("mPath", get_mPath, set_mPath),
			new LuaField("mMapData", get_mMapData, set_mMapData),
			new LuaField("musicid", get_musicid, set_musicid),
			new LuaField("mMapType", get_mMapType, set_mMapType),
			new LuaField("mBattleCameraType", get_mBattleCameraType, set_mBattleCameraType),
			new LuaField("mStartPoint", get_mStartPoint, set_mStartPoint),
			new LuaField("mStartPointRotation", get_mStartPointRotation, set_mStartPointRotation),
			new LuaField("mEndPoint", get_mEndPoint, set_mEndPoint),
			new LuaField("mVictoryPoint", get_mVictoryPoint, set_mVictoryPoint),
			new LuaField("mGuidePoint", get_mGuidePoint, set_mGuidePoint),
			new LuaField("MonsterGroup", get_MonsterGroup, set_MonsterGroup),
			new LuaField("HitType", get_HitType, set_HitType),
			new LuaField("mSkillCamera", get_mSkillCamera, set_mSkillCamera),
			new LuaField("mBossCamera", get_mBossCamera, set_mBossCamera),
			new LuaField("mStartCamera", get_mStartCamera, set_mStartCamera),
			new LuaField("mPossCamera", get_mPossCamera, set_mPossCamera),
			new LuaField("mWinCamera", get_mWinCamera, set_mWinCamera),
			new LuaField("mStartCameraID", get_mStartCameraID, set_mStartCameraID),
			new LuaField("mWinCameraID", get_mWinCameraID, set_mWinCameraID),
			new LuaField("mPossCameraID", get_mPossCameraID, set_mPossCameraID),
			new LuaField("mBossCameraID", get_mBossCameraID, set_mBossCameraID),
			new LuaField("EventID", get_EventID, set_EventID),
			new LuaField("Animation", get_Animation, set_Animation),
			new LuaField("mBeforeBuff", get_mBeforeBuff, set_mBeforeBuff),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Builds the Lua table from the regs and fields arrays above, with object as the base
		// type. A member missing from those arrays cannot be reached from Lua.
		LuaScriptMgr.RegisterLib(L, "MapConfig", typeof(MapConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// CheckArgsCount(L, 0) rejects any call that passes arguments. The new MapConfig has only its
	/// default field values until Lua sets them through the setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMapConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		MapConfig obj = new MapConfig();
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	/// <summary>
	/// Ignores its arguments and pushes the cached classType as its single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// A Lua field read hands this function the object in slot 1 and the key in slot 2. Only slot 1
	/// is used, because the field to read is fixed by the function. The cast to MapConfig throws
	/// InvalidCastException if slot 1 holds an object of another C# type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		// A null object means slot 1 gave no MapConfig. A Lua table there gets the "unknown member
		// name" text, and nil or any other value gets the "attempt to index" text.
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

		// Pushes the int id as a Lua number.
		LuaScriptMgr.Push(L, obj.mId);
		return 1;
	}

	/// <summary>
	/// Same pattern as get_mId. mMapName is a string pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMapName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMapName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMapName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMapName);
		return 1;
	}

	/// <summary>
	/// Reads the string field mPath with the same null check and error texts as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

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

	/// <summary>
	/// mMapData is also a string here, and set_mMapData writes it back with GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMapData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMapData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMapData on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMapData);
		return 1;
	}

	/// <summary>
	/// musicid is an int array. PushArray hands it to Lua, and set_musicid builds it with
	/// GetArrayNumber&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_musicid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name musicid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index musicid on a nil value");
			}
		}

		// PushArray is used here, rather than Push, because the field is an array.
		LuaScriptMgr.PushArray(L, obj.musicid);
		return 1;
	}

	/// <summary>
	/// mMapType is a plain int, and set_mMapType truncates a Lua number into it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMapType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMapType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMapType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mMapType);
		return 1;
	}

	/// <summary>
	/// mBattleCameraType is another int, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBattleCameraType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBattleCameraType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBattleCameraType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBattleCameraType);
		return 1;
	}

	/// <summary>
	/// mStartPoint is a float array. The setter fills it with GetArrayNumber&lt;float&gt;, so Lua
	/// sees a list of numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStartPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartPoint on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mStartPoint);
		return 1;
	}

	/// <summary>
	/// mStartPointRotation is a float array read and written in the same way as mStartPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStartPointRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartPointRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartPointRotation on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mStartPointRotation);
		return 1;
	}

	/// <summary>
	/// mEndPoint is pushed as a float array, like the other point fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEndPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEndPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEndPoint on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mEndPoint);
		return 1;
	}

	/// <summary>
	/// mVictoryPoint is a float array and follows the mStartPoint pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mVictoryPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mVictoryPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mVictoryPoint on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mVictoryPoint);
		return 1;
	}

	/// <summary>
	/// mGuidePoint holds an array of float arrays, since set_mGuidePoint reads it with
	/// GetArrayObject&lt;float[]&gt;. PushArray therefore hands Lua a list whose elements are
	/// themselves arrays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGuidePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGuidePoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGuidePoint on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mGuidePoint);
		return 1;
	}

	/// <summary>
	/// MonsterGroup is an array of ConfigAttriInt objects, matching set_MonsterGroup's
	/// GetArrayObject&lt;Assets.Scripts.Config.vo.ConfigAttriInt&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonsterGroup(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MonsterGroup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MonsterGroup on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.MonsterGroup);
		return 1;
	}

	/// <summary>
	/// HitType is an int, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HitType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HitType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HitType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HitType);
		return 1;
	}

	/// <summary>
	/// mSkillCamera is an int, and the four camera fields that follow are ints as well.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSkillCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSkillCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSkillCamera on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mSkillCamera);
		return 1;
	}

	/// <summary>
	/// mBossCamera is an int and is distinct from mBossCameraID further down. Each has its own
	/// accessor pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBossCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBossCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBossCamera on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBossCamera);
		return 1;
	}

	/// <summary>
	/// mStartCamera is an int, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStartCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartCamera on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mStartCamera);
		return 1;
	}

	/// <summary>
	/// mPossCamera is an int, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPossCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPossCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPossCamera on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mPossCamera);
		return 1;
	}

	/// <summary>
	/// mWinCamera is an int, pushed with Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mWinCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWinCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWinCamera on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mWinCamera);
		return 1;
	}

	/// <summary>
	/// mStartCameraID is an int. The four ...CameraID getters differ from each other only in the
	/// field they read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStartCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartCameraID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartCameraID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mStartCameraID);
		return 1;
	}

	/// <summary>
	/// mWinCameraID is an int, with the same null check as every instance getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mWinCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWinCameraID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWinCameraID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mWinCameraID);
		return 1;
	}

	/// <summary>
	/// mPossCameraID is an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPossCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPossCameraID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPossCameraID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mPossCameraID);
		return 1;
	}

	/// <summary>
	/// mBossCameraID is an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBossCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBossCameraID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBossCameraID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mBossCameraID);
		return 1;
	}

	/// <summary>
	/// EventID is an int array, pushed with PushArray and written back with
	/// GetArrayNumber&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EventID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EventID on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.EventID);
		return 1;
	}

	/// <summary>
	/// Animation is a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Animation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Animation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Animation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Animation);
		return 1;
	}

	/// <summary>
	/// mBeforeBuff is an int array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBeforeBuff(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBeforeBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBeforeBuff on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mBeforeBuff);
		return 1;
	}

	/// <summary>
	/// Static, so there is no slot 1 object and no null check. It pushes the backing field exactly
	/// as it stands at the time of the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MapConfig.m_dic);
		return 1;
	}

	/// <summary>
	/// Reads through the dic property instead of the field. This is the only accessor registered
	/// without a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dic(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, MapConfig.dic);
		return 1;
	}

	/// <summary>
	/// A Lua field write hands the setter the object, the key and the new value in slots 1 to 3, so
	/// the value is taken from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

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

		// GetNumber returns a double, and the cast truncates it toward zero. For example, 7.9
		// stores 7, and -7.9 stores -7.
		obj.mId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores the string from slot 3 through GetString, after the same object check as the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMapName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMapName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMapName on a nil value");
			}
		}

		obj.mMapName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// mPath takes the string in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPath(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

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

		obj.mPath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// mMapData takes the string in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMapData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMapData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMapData on a nil value");
			}
		}

		obj.mMapData = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// GetArrayNumber&lt;int&gt; builds a new int array from slot 3. The whole field is replaced,
	/// not updated element by element.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_musicid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name musicid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index musicid on a nil value");
			}
		}

		obj.musicid = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// mMapType gets a truncated Lua number. For example, 3.5 stores 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMapType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mMapType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mMapType on a nil value");
			}
		}

		obj.mMapType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncating int setter, same as set_mMapType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBattleCameraType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBattleCameraType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBattleCameraType on a nil value");
			}
		}

		obj.mBattleCameraType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// GetArrayNumber&lt;float&gt; reads slot 3 into a new float array that replaces mStartPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStartPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartPoint on a nil value");
			}
		}

		obj.mStartPoint = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces mStartPointRotation with a float array read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStartPointRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartPointRotation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartPointRotation on a nil value");
			}
		}

		obj.mStartPointRotation = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces mEndPoint in the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEndPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEndPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEndPoint on a nil value");
			}
		}

		obj.mEndPoint = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces mVictoryPoint in the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mVictoryPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mVictoryPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mVictoryPoint on a nil value");
			}
		}

		obj.mVictoryPoint = LuaScriptMgr.GetArrayNumber<float>(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter uses GetArrayObject&lt;float[]&gt;, not GetArrayNumber, because each element is
	/// itself a float array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGuidePoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGuidePoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGuidePoint on a nil value");
			}
		}

		obj.mGuidePoint = LuaScriptMgr.GetArrayObject<float[]>(L, 3);
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as an array of ConfigAttriInt objects, so the Lua list must hold those wrapped
	/// C# objects rather than plain numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MonsterGroup(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MonsterGroup");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MonsterGroup on a nil value");
			}
		}

		obj.MonsterGroup = LuaScriptMgr.GetArrayObject<Assets.Scripts.Config.vo.ConfigAttriInt>(L, 3);
		return 0;
	}

	/// <summary>
	/// HitType takes the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HitType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HitType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HitType on a nil value");
			}
		}

		obj.HitType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mSkillCamera is an int setter. This one and the camera setters after it all cast GetNumber's
	/// double to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSkillCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSkillCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSkillCamera on a nil value");
			}
		}

		obj.mSkillCamera = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mBossCamera takes the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBossCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBossCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBossCamera on a nil value");
			}
		}

		obj.mBossCamera = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mStartCamera takes the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStartCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartCamera on a nil value");
			}
		}

		obj.mStartCamera = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mPossCamera takes the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPossCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPossCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPossCamera on a nil value");
			}
		}

		obj.mPossCamera = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mWinCamera takes the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mWinCamera(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWinCamera");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWinCamera on a nil value");
			}
		}

		obj.mWinCamera = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mStartCameraID is an int setter. This one and the three ID setters after it have the same
	/// shape as set_mId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStartCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartCameraID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartCameraID on a nil value");
			}
		}

		obj.mStartCameraID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mWinCameraID takes the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mWinCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mWinCameraID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mWinCameraID on a nil value");
			}
		}

		obj.mWinCameraID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mPossCameraID takes the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPossCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPossCameraID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPossCameraID on a nil value");
			}
		}

		obj.mPossCameraID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// mBossCameraID takes the truncated number from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBossCameraID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBossCameraID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBossCameraID on a nil value");
			}
		}

		obj.mBossCameraID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces EventID with an int array built from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EventID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EventID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EventID on a nil value");
			}
		}

		obj.EventID = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// Animation takes the string in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Animation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Animation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Animation on a nil value");
			}
		}

		obj.Animation = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Replaces mBeforeBuff with an int array built from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBeforeBuff(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MapConfig obj = (MapConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBeforeBuff");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBeforeBuff on a nil value");
			}
		}

		obj.mBeforeBuff = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// Static field, so no instance is checked. The value in slot 3 is converted by GetNetObject
	/// and then cast. A result of any other type throws InvalidCastException, and assigning it
	/// replaces what get_m_dic later pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dic(IntPtr L)
	{
		MapConfig.m_dic = (System.Collections.Generic.Dictionary<int, MapConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MapConfig>));
		return 0;
	}

	/// <summary>
	/// Called as MapConfig.Get(id) with dot syntax, so exactly one argument is required and the key
	/// sits in slot 1. The key is truncated to int, so 101.6 looks up 101. Whatever MapConfig.Get
	/// returns is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		MapConfig o = MapConfig.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
