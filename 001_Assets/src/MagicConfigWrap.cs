/*
 * Exposes MagicConfig to Lua scripts through the LuaInterface binding. Register builds one table
 * of callable functions and one table of field accessors, then passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "MagicConfig". Each callback receives the Lua state
 * L, reads its arguments from numbered stack slots, and returns how many results it pushed. The
 * instance field getters and setters share one guard: they fetch the object from slot 1 and raise
 * a Lua error before touching it if nothing usable is there. The static dictionaries m_dic and dic
 * are reached without any object in slot 1.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LuaInterface;

public class MagicConfigWrap
{
	/// <summary>
	/// Type handle pushed by GetClassType. It is resolved once, when the wrapper class is first
	/// initialized, and reused by every call.
	/// </summary>
	private static Type classType = typeof(MagicConfig);

	/// <summary>
	/// Installs the binding on the given Lua state. Entries must be added to the two arrays before
	/// the RegisterLib call at the end, or Lua will not see them.
	/// </summary>
	public static void Register(IntPtr L)
	{		
		// Method table: each LuaMethod pairs a Lua-visible name with a static callback below.
		// "New" maps to _CreateMagicConfig, so Lua constructs instances with MagicConfig.New()
		// rather than through a C# constructor name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("dic_Serialize", dic_Serialize),
			new LuaMethod("Get", Get),
			new LuaMethod("CollectStr", CollectStr),
			new LuaMethod("Write", Write),
			new LuaMethod("New", _CreateMagicConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Field table: each LuaField gives Lua read and write access to one MagicConfig member
		// through a get_/set_ pair. The last entry, dic, has a null setter, so Lua can read it but
		// has no write callback for it. m_dic and dic are static members, which is why their
		// getters do not look at slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mID", get_mID, set_mID),
			new LuaField("mDes", get_mDes, set_mDes),
			new LuaField("mEffectFolder", get_mEffectFolder, set_mEffectFolder),
			new LuaField("mVisualEffect", get_mVisualEffect, set_mVisualEffect),
			new LuaField("mVisualMount", get_mVisualMount, set_mVisualMount),
			new LuaField("mIsWorldEffect", get_mIsWorldEffect, set_mIsWorldEffect),
			new LuaField("mMoveType", get_mMoveType, set_mMoveType),
			new LuaField("mSelfPosition", get_mSelfPosition, set_mSelfPosition),
			new LuaField("mTargetPosition", get_mTargetPosition, set_mTargetPosition),
			new LuaField("mTargetPositionTime", get_mTargetPositionTime, set_mTargetPositionTime),
			new LuaField("mIsFly", get_mIsFly, set_mIsFly),
			new LuaField("mBulletFolder", get_mBulletFolder, set_mBulletFolder),
			new LuaField("mBallisticVEffect", get_mBallisticVEffect, set_mBallisticVEffect),
			new LuaField("mBallType", get_mBallType, set_mBallType),
			new LuaField("mBallPoint", get_mBallPoint, set_mBallPoint),
			new LuaField("mBallPointOffset", get_mBallPointOffset, set_mBallPointOffset),
			new LuaField("mBallCanDisplay", get_mBallCanDisplay, set_mBallCanDisplay),
			new LuaField("mBallDistanceMax", get_mBallDistanceMax, set_mBallDistanceMax),
			new LuaField("mBallTime", get_mBallTime, set_mBallTime),
			new LuaField("mBallRotation", get_mBallRotation, set_mBallRotation),
			new LuaField("mBallRotationY", get_mBallRotationY, set_mBallRotationY),
			new LuaField("mBallMaxAttack", get_mBallMaxAttack, set_mBallMaxAttack),
			new LuaField("mBallMusic", get_mBallMusic, set_mBallMusic),
			new LuaField("mObjVEffect", get_mObjVEffect, set_mObjVEffect),
			new LuaField("mRandomRange", get_mRandomRange, set_mRandomRange),
			new LuaField("mObjPosition", get_mObjPosition, set_mObjPosition),
			new LuaField("mObjPositionOffset", get_mObjPositionOffset, set_mObjPositionOffset),
			new LuaField("mCameraType", get_mCameraType, set_mCameraType),
			new LuaField("mCameraValue", get_mCameraValue, set_mCameraValue),
			new LuaField("mCameraEaseType", get_mCameraEaseType, set_mCameraEaseType),
			new LuaField("mCameraTime", get_mCameraTime, set_mCameraTime),
			new LuaField("mCameraLastTime", get_mCameraLastTime, set_mCameraLastTime),
			new LuaField("mCameraBackEaseType", get_mCameraBackEaseType, set_mCameraBackEaseType),
			new LuaField("mCameraBackTime", get_mCameraBackTime, set_mCameraBackTime),
			new LuaField("mMotionBlur", get_mMotionBlur, set_mMotionBlur),
			new LuaField("mMotionTime", get_mMotionTime, set_mMotionTime),
			new LuaField("mIsPassiveCamera", get_mIsPassiveCamera, set_mIsPassiveCamera),
			new LuaField("mStopFrameSpeed", get_mStopFrameSpeed, set_mStopFrameSpeed),
			new LuaField("mStopFrameTime", get_mStopFrameTime, set_mStopFrameTime),
			new LuaField("mSound", get_mSound, set_mSound),
			new LuaField("mCharSound", get_mCharSound, set_mCharSound),
			new LuaField("mBeatenSound", get_mBeatenSound, set_mBeatenSound),
			new LuaField("mCharBeatenSound", get_mCharBeatenSound, set_mCharBeatenSound),
			new LuaField("mCloseUpCamera", get_mCloseUpCamera, set_mCloseUpCamera),
			new LuaField("mBeatenFolder", get_mBeatenFolder, set_mBeatenFolder),
			new LuaField("mBeatenEffect", get_mBeatenEffect, set_mBeatenEffect),
			new LuaField("mBeatenEffectMount", get_mBeatenEffectMount, set_mBeatenEffectMount),
			new LuaField("mTimeScale", get_mTimeScale, set_mTimeScale),
			new LuaField("m_dic", get_m_dic, set_m_dic),
			new LuaField("dic", get_dic, null),
		};

		// Registers everything under the global name "MagicConfig", with typeof(object) as the
		// base type. Lua only ever sees the strings given in each entry, never the C# names of the
		// callbacks.
		LuaScriptMgr.RegisterLib(L, "MagicConfig", typeof(MagicConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the callback so ahead-of-time builds, such as Unity on iOS, can give
	/// native Lua code a direct entry point to this static method. Every callback in the class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateMagicConfig(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed. Only the empty form is accepted:
		// MagicConfig.New() succeeds, while MagicConfig.New(1) falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MagicConfig obj = new MagicConfig();
			// PushObject wraps the new instance for Lua, and returning 1 tells Lua that one result
			// is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error and does not return. The return below exists only because
		// C# requires every path to return a value.
		LuaDLL.luaL_error(L, "invalid arguments to method: MagicConfig.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType as one result and ignores any arguments on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    /// <summary>
    /// Getter for mID: returns one value, the object's mID, as a plain number. The guard below is
    /// repeated in every instance getter and setter in this class, with only the field name in the
    /// messages changed.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mID(IntPtr L)
    {
        // Slot 1 holds the receiver, as in cfg.mID from Lua. GetLuaObject maps it back to the C#
        // object behind it.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // Casting null yields null, so a missing object reaches the guard below instead of failing
        // here.
        MagicConfig obj = (MagicConfig)o;
		// A null here means slot 1 did not resolve to a MagicConfig. Reading obj.mID without this
		// check would throw a NullReferenceException inside a native callback.
		if(obj == null)
        {
            // The Lua type of slot 1 chooses the error text. A plain table is reported as a
            // Lua-side object that lacks this member; anything else is reported as indexing nil.
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mID");
			}
			else
			{				
				// Both branches call luaL_error, which unwinds the Lua call without returning.
				// Execution therefore never reaches the push below with a null obj.
				LuaDLL.luaL_error(L, "attempt to index mID on a nil value");
			}
		}

        // Push converts the integer to a Lua number, and the 1 returned counts that single result.
        LuaScriptMgr.Push(L, obj.mID);
        return 1;
    }

    /// <summary>
    /// Getter for mDes: runs the same guard as get_mID, then pushes the field with the general Push
    /// overload. set_mDes fills this field from a Lua string.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mDes(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mDes");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mDes on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mDes);
        return 1;
    }

    /// <summary>
    /// Getter for mEffectFolder, a string field judging by its setter. Error messages name
    /// mEffectFolder, so a Lua traceback points at the member that was read.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mEffectFolder(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mEffectFolder");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mEffectFolder on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mEffectFolder);
        return 1;
    }

    /// <summary>
    /// Getter for mVisualEffect: uses PushArray instead of Push because the field holds an array.
    /// set_mVisualEffect fills that array from string elements.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mVisualEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mVisualEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mVisualEffect on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mVisualEffect);
        return 1;
    }

    /// <summary>
    /// Getter for mVisualMount, a string array returned through PushArray as one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mVisualMount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mVisualMount");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mVisualMount on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mVisualMount);
        return 1;
    }

    /// <summary>
    /// Getter for mIsWorldEffect. The setter stores an integer, so Lua receives a number. In Lua, 0
    /// is truthy, so `if cfg.mIsWorldEffect then` passes even when the value is 0.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mIsWorldEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mIsWorldEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mIsWorldEffect on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mIsWorldEffect);
        return 1;
    }

    /// <summary>
    /// Getter for mMoveType: an integer pushed as a Lua number, after the shared receiver guard.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mMoveType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mMoveType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mMoveType on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mMoveType);
        return 1;
    }

    /// <summary>
    /// Getter for mSelfPosition: a float array, since the setter fills it with
    /// GetArrayNumber&lt;Single&gt;, returned through PushArray.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mSelfPosition(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mSelfPosition");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mSelfPosition on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mSelfPosition);
        return 1;
    }

    /// <summary>
    /// Getter for mTargetPosition: a float array returned through PushArray, just like
    /// mSelfPosition.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mTargetPosition(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mTargetPosition");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mTargetPosition on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mTargetPosition);
        return 1;
    }

    /// <summary>
    /// Getter for mTargetPositionTime, a single float. Because the setter narrows the Lua double to
    /// float, writing 0.1 and reading it back gives the float closest to 0.1, not the original
    /// double.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mTargetPositionTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mTargetPositionTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mTargetPositionTime on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mTargetPositionTime);
        return 1;
    }

    /// <summary>
    /// Getter for mIsFly. Like mIsWorldEffect, it holds an integer, so Lua should compare it with a
    /// number rather than rely on truthiness.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mIsFly(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mIsFly");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mIsFly on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mIsFly);
        return 1;
    }

    /// <summary>
    /// Getter for mBulletFolder: a single string pushed with Push, after the shared guard.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBulletFolder(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBulletFolder");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBulletFolder on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mBulletFolder);
        return 1;
    }

    /// <summary>
    /// Getter for mBallisticVEffect: a string array, read and written as a whole through PushArray
    /// and GetArrayString.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallisticVEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallisticVEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallisticVEffect on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallisticVEffect);
        return 1;
    }

    /// <summary>
    /// Getter for mBallType: an integer array (the setter uses GetArrayNumber&lt;Int32&gt;)
    /// returned through PushArray.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallType on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallType);
        return 1;
    }

    /// <summary>
    /// Getter for mBallPoint. Its setter uses GetArrayString, so this is an array of strings, not
    /// numbers.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallPoint(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallPoint");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallPoint on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallPoint);
        return 1;
    }

    /// <summary>
    /// Getter for mBallPointOffset: also a string array per its setter, even though the name
    /// suggests numeric offsets.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallPointOffset(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallPointOffset");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallPointOffset on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallPointOffset);
        return 1;
    }

    /// <summary>
    /// Getter for mBallCanDisplay: a string array, filled by GetArrayString in the matching setter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallCanDisplay(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallCanDisplay");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallCanDisplay on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallCanDisplay);
        return 1;
    }

    /// <summary>
    /// Getter for mBallDistanceMax: an integer array, since the setter fills it with
    /// GetArrayNumber&lt;Int32&gt;.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallDistanceMax(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallDistanceMax");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallDistanceMax on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallDistanceMax);
        return 1;
    }

    /// <summary>
    /// Getter for mBallTime: an integer array, unlike mCameraTime and the other single time fields,
    /// which hold floats.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallTime on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallTime);
        return 1;
    }

    /// <summary>
    /// Getter for mBallRotation: a float array filled through GetArrayNumber&lt;Single&gt;.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallRotation(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallRotation");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallRotation on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallRotation);
        return 1;
    }

    /// <summary>
    /// Getter for mBallRotationY: a float array, paired with set_mBallRotationY the same way
    /// mBallRotation is.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallRotationY(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallRotationY");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallRotationY on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBallRotationY);
        return 1;
    }

    /// <summary>
    /// Getter for mBallMaxAttack: a single integer pushed as a number.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallMaxAttack(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallMaxAttack");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallMaxAttack on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mBallMaxAttack);
        return 1;
    }

    /// <summary>
    /// Getter for mBallMusic: a single integer, stored by its setter with truncation toward zero.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBallMusic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallMusic");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallMusic on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mBallMusic);
        return 1;
    }

    /// <summary>
    /// Getter for mObjVEffect: an integer array, unlike mVisualEffect and mBallisticVEffect, which
    /// are string arrays.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mObjVEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mObjVEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mObjVEffect on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mObjVEffect);
        return 1;
    }

    /// <summary>
    /// Getter for mRandomRange: a string array, per GetArrayString in set_mRandomRange.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mRandomRange(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mRandomRange");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mRandomRange on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mRandomRange);
        return 1;
    }

    /// <summary>
    /// Getter for mObjPosition: an integer array. The float-array position fields are mSelfPosition
    /// and mTargetPosition.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mObjPosition(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mObjPosition");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mObjPosition on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mObjPosition);
        return 1;
    }

    /// <summary>
    /// Getter for mObjPositionOffset: a string array, matching mBallPointOffset.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mObjPositionOffset(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mObjPositionOffset");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mObjPositionOffset on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mObjPositionOffset);
        return 1;
    }

    /// <summary>
    /// Getter for mCameraType: a single integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCameraType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraType on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCameraType);
        return 1;
    }

    /// <summary>
    /// Getter for mCameraValue: the only camera field stored as an array, here of floats.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCameraValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraValue");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraValue on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mCameraValue);
        return 1;
    }

    /// <summary>
    /// Getter for mCameraEaseType: a single integer, written with truncation.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCameraEaseType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraEaseType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraEaseType on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCameraEaseType);
        return 1;
    }

    /// <summary>
    /// Getter for mCameraTime: a single float that went through the double-to-float narrowing in
    /// its setter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCameraTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraTime on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCameraTime);
        return 1;
    }

    /// <summary>
    /// Getter for mCameraLastTime: a single float, handled the same way as mCameraTime.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCameraLastTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraLastTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraLastTime on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCameraLastTime);
        return 1;
    }

    /// <summary>
    /// Getter for mCameraBackEaseType: a single integer, the counterpart of mCameraEaseType.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCameraBackEaseType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraBackEaseType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraBackEaseType on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCameraBackEaseType);
        return 1;
    }

    /// <summary>
    /// Getter for mCameraBackTime: a single float, narrowed from double when set.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCameraBackTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraBackTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraBackTime on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCameraBackTime);
        return 1;
    }

    /// <summary>
    /// Getter for mMotionBlur: stored as a float, so fractional values written from Lua survive.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mMotionBlur(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mMotionBlur");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mMotionBlur on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mMotionBlur);
        return 1;
    }

    /// <summary>
    /// Getter for mMotionTime: a single float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mMotionTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mMotionTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mMotionTime on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mMotionTime);
        return 1;
    }

    /// <summary>
    /// Getter for mIsPassiveCamera: an integer, so, as with the other flag-like fields, 0 is still
    /// truthy in Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mIsPassiveCamera(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mIsPassiveCamera");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mIsPassiveCamera on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mIsPassiveCamera);
        return 1;
    }

    /// <summary>
    /// Getter for mStopFrameSpeed: an integer. Any fraction assigned from Lua was dropped on the
    /// way in.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mStopFrameSpeed(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mStopFrameSpeed");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mStopFrameSpeed on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mStopFrameSpeed);
        return 1;
    }

    /// <summary>
    /// Getter for mStopFrameTime: an integer, unlike the float time fields of the camera group.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mStopFrameTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mStopFrameTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mStopFrameTime on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mStopFrameTime);
        return 1;
    }

    /// <summary>
    /// Getter for mSound: an integer array returned through PushArray. The single-valued sound
    /// fields are mCharSound and mCharBeatenSound.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mSound(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mSound");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mSound on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mSound);
        return 1;
    }

    /// <summary>
    /// Getter for mCharSound: a single integer pushed with Push.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCharSound(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCharSound");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCharSound on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCharSound);
        return 1;
    }

    /// <summary>
    /// Getter for mBeatenSound: an integer array, like mSound.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBeatenSound(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBeatenSound");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBeatenSound on a nil value");
			}
		}

        LuaScriptMgr.PushArray(L, obj.mBeatenSound);
        return 1;
    }

    /// <summary>
    /// Getter for mCharBeatenSound: a single integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCharBeatenSound(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCharBeatenSound");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCharBeatenSound on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCharBeatenSound);
        return 1;
    }

    /// <summary>
    /// Getter for mCloseUpCamera: a single integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCloseUpCamera(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCloseUpCamera");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCloseUpCamera on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mCloseUpCamera);
        return 1;
    }

    /// <summary>
    /// Getter for mBeatenFolder: a single string.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBeatenFolder(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBeatenFolder");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBeatenFolder on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mBeatenFolder);
        return 1;
    }

    /// <summary>
    /// Getter for mBeatenEffect: a single string, whereas mVisualEffect is a string array.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBeatenEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBeatenEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBeatenEffect on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mBeatenEffect);
        return 1;
    }

    /// <summary>
    /// Getter for mBeatenEffectMount: a single string, whereas mVisualMount is an array.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mBeatenEffectMount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBeatenEffectMount");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBeatenEffectMount on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mBeatenEffectMount);
        return 1;
    }

    /// <summary>
    /// Getter for mTimeScale: an integer, so it only ever holds whole numbers.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mTimeScale(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mTimeScale");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mTimeScale on a nil value");
			}
		}

        LuaScriptMgr.Push(L, obj.mTimeScale);
        return 1;
    }

    /// <summary>
    /// Reads the static MagicConfig.m_dic, so slot 1 is never checked. cfg.m_dic and
    /// MagicConfig.m_dic return the same dictionary for every instance.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_m_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, MagicConfig.m_dic);
        return 1;
    }

    /// <summary>
    /// Pushes the static dic the same way. With no setter registered, Lua can only read it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_dic(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, MagicConfig.dic);
        return 1;
    }

    /// <summary>
    /// Setter for mID. Lua calls it for cfg.mID = v, with the object in slot 1, the key in slot 2
    /// and the new value in slot 3. It runs the getters' guard, stores the value, and returns 0
    /// because it pushes nothing.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mID");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mID on a nil value");
			}
		}

        // GetNumber reads slot 3, and the (int) cast truncates toward zero: 12.9 stores 12 and
        // -3.5 stores -3.
        obj.mID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mDes: GetString takes the value at slot 3. The key at slot 2 is never read,
    /// because this callback is bound to one field.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mDes(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mDes");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mDes on a nil value");
			}
		}

        obj.mDes = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mEffectFolder: stores the string from slot 3 after the shared guard.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mEffectFolder(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mEffectFolder");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mEffectFolder on a nil value");
			}
		}

        obj.mEffectFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mVisualEffect: replaces the whole field with the string array GetArrayString
    /// builds from slot 3. This callback cannot change a single element.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mVisualEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mVisualEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mVisualEffect on a nil value");
			}
		}

        obj.mVisualEffect = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mVisualMount: replaces the array from slot 3 through GetArrayString.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mVisualMount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mVisualMount");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mVisualMount on a nil value");
			}
		}

        obj.mVisualMount = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mIsWorldEffect: truncates the number at slot 3, so 1 stores 1 and 0.9 stores 0.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mIsWorldEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mIsWorldEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mIsWorldEffect on a nil value");
			}
		}

        obj.mIsWorldEffect = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mMoveType: integer conversion by truncation; for example, 2.0 and 2.7 both store
    /// 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mMoveType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mMoveType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mMoveType on a nil value");
			}
		}

        obj.mMoveType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mSelfPosition: GetArrayNumber&lt;Single&gt; turns slot 3 into a float array,
    /// which replaces the field.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mSelfPosition(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mSelfPosition");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mSelfPosition on a nil value");
			}
		}

        obj.mSelfPosition = LuaScriptMgr.GetArrayNumber<Single>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mTargetPosition: a float array from slot 3, converted the same way as
    /// mSelfPosition.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mTargetPosition(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mTargetPosition");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mTargetPosition on a nil value");
			}
		}

        obj.mTargetPosition = LuaScriptMgr.GetArrayNumber<Single>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mTargetPositionTime: the (float) cast narrows the Lua double. 1.25 is kept
    /// exactly, while 0.1 becomes the nearest float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mTargetPositionTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mTargetPositionTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mTargetPositionTime on a nil value");
			}
		}

        obj.mTargetPositionTime = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mIsFly: truncated integer. Passing 1 sets it and 0 clears it, as far as this
    /// field is concerned.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mIsFly(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mIsFly");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mIsFly on a nil value");
			}
		}

        obj.mIsFly = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBulletFolder: the string at slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBulletFolder(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBulletFolder");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBulletFolder on a nil value");
			}
		}

        obj.mBulletFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallisticVEffect: a string array built by GetArrayString.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallisticVEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallisticVEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallisticVEffect on a nil value");
			}
		}

        obj.mBallisticVEffect = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallType: an integer array built from slot 3 by GetArrayNumber&lt;Int32&gt;.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallType on a nil value");
			}
		}

        obj.mBallType = LuaScriptMgr.GetArrayNumber<Int32>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallPoint: elements are taken as strings, matching the getter's string array.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallPoint(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallPoint");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallPoint on a nil value");
			}
		}

        obj.mBallPoint = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallPointOffset: a string array from slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallPointOffset(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallPointOffset");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallPointOffset on a nil value");
			}
		}

        obj.mBallPointOffset = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallCanDisplay: a string array from slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallCanDisplay(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallCanDisplay");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallCanDisplay on a nil value");
			}
		}

        obj.mBallCanDisplay = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallDistanceMax: an integer array from GetArrayNumber&lt;Int32&gt;.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallDistanceMax(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallDistanceMax");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallDistanceMax on a nil value");
			}
		}

        obj.mBallDistanceMax = LuaScriptMgr.GetArrayNumber<Int32>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallTime: an integer array, so it uses GetArrayNumber&lt;Int32&gt; rather than
    /// the Single variant used for the rotation arrays.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallTime on a nil value");
			}
		}

        obj.mBallTime = LuaScriptMgr.GetArrayNumber<Int32>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallRotation: a float array from GetArrayNumber&lt;Single&gt;.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallRotation(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallRotation");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallRotation on a nil value");
			}
		}

        obj.mBallRotation = LuaScriptMgr.GetArrayNumber<Single>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallRotationY: a float array, converted like mBallRotation.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallRotationY(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallRotationY");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallRotationY on a nil value");
			}
		}

        obj.mBallRotationY = LuaScriptMgr.GetArrayNumber<Single>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallMaxAttack: truncated integer; for example, 99.99 stores 99.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallMaxAttack(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallMaxAttack");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallMaxAttack on a nil value");
			}
		}

        obj.mBallMaxAttack = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBallMusic: the number at slot 3, truncated toward zero.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBallMusic(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBallMusic");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBallMusic on a nil value");
			}
		}

        obj.mBallMusic = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mObjVEffect: an integer array, unlike the string-array effect setters above.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mObjVEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mObjVEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mObjVEffect on a nil value");
			}
		}

        obj.mObjVEffect = LuaScriptMgr.GetArrayNumber<Int32>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mRandomRange: a string array from slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mRandomRange(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mRandomRange");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mRandomRange on a nil value");
			}
		}

        obj.mRandomRange = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mObjPosition: an integer array from GetArrayNumber&lt;Int32&gt;.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mObjPosition(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mObjPosition");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mObjPosition on a nil value");
			}
		}

        obj.mObjPosition = LuaScriptMgr.GetArrayNumber<Int32>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mObjPositionOffset: a string array from GetArrayString.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mObjPositionOffset(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mObjPositionOffset");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mObjPositionOffset on a nil value");
			}
		}

        obj.mObjPositionOffset = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCameraType: the truncated integer from slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCameraType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraType on a nil value");
			}
		}

        obj.mCameraType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCameraValue: a float array replacing the whole field.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCameraValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraValue");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraValue on a nil value");
			}
		}

        obj.mCameraValue = LuaScriptMgr.GetArrayNumber<Single>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCameraEaseType: the truncated integer from slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCameraEaseType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraEaseType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraEaseType on a nil value");
			}
		}

        obj.mCameraEaseType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCameraTime: narrowed to float; for example, 0.5 is stored exactly.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCameraTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraTime on a nil value");
			}
		}

        obj.mCameraTime = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCameraLastTime: narrowed to float, like mCameraTime.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCameraLastTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraLastTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraLastTime on a nil value");
			}
		}

        obj.mCameraLastTime = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCameraBackEaseType: a truncated integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCameraBackEaseType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraBackEaseType");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraBackEaseType on a nil value");
			}
		}

        obj.mCameraBackEaseType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCameraBackTime: narrowed to float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCameraBackTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCameraBackTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCameraBackTime on a nil value");
			}
		}

        obj.mCameraBackTime = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mMotionBlur: narrowed to float, so 0.75 is kept exactly.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mMotionBlur(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mMotionBlur");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mMotionBlur on a nil value");
			}
		}

        obj.mMotionBlur = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mMotionTime: narrowed to float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mMotionTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mMotionTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mMotionTime on a nil value");
			}
		}

        obj.mMotionTime = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mIsPassiveCamera: a truncated integer, handled like the other flag-like fields.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mIsPassiveCamera(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mIsPassiveCamera");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mIsPassiveCamera on a nil value");
			}
		}

        obj.mIsPassiveCamera = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mStopFrameSpeed: the (int) cast drops fractions. Assigning 0.5 from Lua stores 0,
    /// and 1.5 stores 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mStopFrameSpeed(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mStopFrameSpeed");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mStopFrameSpeed on a nil value");
			}
		}

        obj.mStopFrameSpeed = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mStopFrameTime: a truncated integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mStopFrameTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mStopFrameTime");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mStopFrameTime on a nil value");
			}
		}

        obj.mStopFrameTime = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mSound: an integer array from GetArrayNumber&lt;Int32&gt;.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mSound(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mSound");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mSound on a nil value");
			}
		}

        obj.mSound = LuaScriptMgr.GetArrayNumber<Int32>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCharSound: a single truncated integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCharSound(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCharSound");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCharSound on a nil value");
			}
		}

        obj.mCharSound = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBeatenSound: an integer array replacing the field.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBeatenSound(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBeatenSound");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBeatenSound on a nil value");
			}
		}

        obj.mBeatenSound = LuaScriptMgr.GetArrayNumber<Int32>(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCharBeatenSound: a single truncated integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCharBeatenSound(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCharBeatenSound");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCharBeatenSound on a nil value");
			}
		}

        obj.mCharBeatenSound = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mCloseUpCamera: a single truncated integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCloseUpCamera(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mCloseUpCamera");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mCloseUpCamera on a nil value");
			}
		}

        obj.mCloseUpCamera = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBeatenFolder: the string at slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBeatenFolder(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBeatenFolder");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBeatenFolder on a nil value");
			}
		}

        obj.mBeatenFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBeatenEffect: the string at slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBeatenEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBeatenEffect");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBeatenEffect on a nil value");
			}
		}

        obj.mBeatenEffect = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mBeatenEffectMount: the string at slot 3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mBeatenEffectMount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mBeatenEffectMount");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mBeatenEffectMount on a nil value");
			}
		}

        obj.mBeatenEffectMount = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Setter for mTimeScale: the integer cast means 1.5 stores 1 and 0.25 stores 0.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mTimeScale(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        MagicConfig obj = (MagicConfig)o;
		if(obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);
        
            if(t == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name mTimeScale");
			}
			else
			{				
				LuaDLL.luaL_error(L, "attempt to index mTimeScale on a nil value");
			}
		}

        obj.mTimeScale = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Replaces the static dictionary shared by all MagicConfig instances. There is no receiver
    /// guard, and slot 3 is requested from GetNetObject as Dictionary&lt;int, MagicConfig&gt;, then
    /// cast to that type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_m_dic(IntPtr L)
    {
        MagicConfig.m_dic = (System.Collections.Generic.Dictionary<int, MagicConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, MagicConfig>));
        return 0;
    }

    /// <summary>
    /// Instance method, called with colon syntax as cfg:dic_Serialize(s). CheckArgsCount requires
    /// exactly two stack values, the receiver and the string, and raises an error for any other
    /// count.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int dic_Serialize(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf fetches the receiver from slot 1, passing "MagicConfig" as the expected
        // type name.
        MagicConfig obj = (MagicConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MagicConfig");
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
        // The string from slot 2 goes to the C# method, and the resulting Dictionary<object,
        // object> is pushed back as the single result.
        System.Collections.Generic.Dictionary<object, object> o = obj.dic_Serialize(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Static lookup, called with a dot as MagicConfig.Get(id), with exactly one argument.
    /// MagicConfig:Get(5) would pass the class table as an extra first argument, fail the count of
    /// 1, and raise an error.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Get(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The id is truncated to an integer, so Get(7.8) looks up 7.
        System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        MagicConfig o = MagicConfig.Get(arg0);
        // Whatever MagicConfig.Get returns for that id is pushed as the single result.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Instance call cfg:CollectStr(list) with exactly two stack values. Slot 2 is requested from
    /// GetNetObject as a .NET List&lt;string&gt;, and nothing is pushed back.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CollectStr(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        MagicConfig obj = (MagicConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MagicConfig");
        System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
        obj.CollectStr(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Write(IntPtr L)
    {
        // Instance call cfg:Write(writer, list): three stack values, in the order receiver,
        // BinaryWriter, List<string>. This matches the parameter order of obj.Write.
        LuaScriptMgr.CheckArgsCount(L, 3);
        MagicConfig obj = (MagicConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "MagicConfig");
        System.IO.BinaryWriter arg0 = (System.IO.BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryWriter));
        System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
        // Returns 0, so the Lua call yields no value. Any result of Write reaches Lua only through
        // the writer and list objects that were passed in.
        obj.Write(arg0, arg1);
        return 0;
    }
}
