/*
 * Exposes EquipMentConfig to Lua: Register builds one table of methods and one of field accessors
 * and hands both to LuaScriptMgr.RegisterLib under the name EquipMentConfig. Each entry is a
 * static callback that reads its arguments from the Lua stack, forwards to the matching C# member
 * and returns how many values it pushed. Instance getters and setters locate the object in stack
 * slot 1 through GetSelf, and setters take the new value from slot 3. The two static dictionary
 * accessors skip GetSelf, and the wrapped methods check their argument count before converting any
 * slot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class EquipMentConfigWrap
{
    /// <summary>
    /// Cached so that GetClassType pushes the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(EquipMentConfig);

    public static void Register(IntPtr L)
    {
        // Each LuaMethod pairs the name scripts call with its callback; New maps to
        // _CreateEquipMentConfig rather than to a member of the same name.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("dic_Serialize", new LuaCSFunction(dic_Serialize)),
            new LuaMethod("Get", new LuaCSFunction(Get)),
            new LuaMethod("CollectStr", new LuaCSFunction(CollectStr)),
            new LuaMethod("Write", new LuaCSFunction(Write)),
            new LuaMethod("New", new LuaCSFunction(_CreateEquipMentConfig)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Every entry supplies a getter and a setter except dic, whose null setter leaves it
        // read-only from Lua, while m_dic can still be replaced through set_m_dic.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mId", new LuaCSFunction(get_mId), new LuaCSFunction(set_mId)),
            new LuaField("mType", new LuaCSFunction(get_mType), new LuaCSFunction(set_mType)),
            new LuaField("mSubType", new LuaCSFunction(get_mSubType), new LuaCSFunction(set_mSubType)),
            new LuaField("mMountPoint", new LuaCSFunction(get_mMountPoint), new LuaCSFunction(set_mMountPoint)),
            new LuaField("mModelFolder", new LuaCSFunction(get_mModelFolder), new LuaCSFunction(set_mModelFolder)),
            new LuaField("mAsset", new LuaCSFunction(get_mAsset), new LuaCSFunction(set_mAsset)),
            new LuaField("mTextureFolder", new LuaCSFunction(get_mTextureFolder), new LuaCSFunction(set_mTextureFolder)),
            new LuaField("mTexture", new LuaCSFunction(get_mTexture), new LuaCSFunction(set_mTexture)),
            new LuaField("mMaterialsFolder", new LuaCSFunction(get_mMaterialsFolder), new LuaCSFunction(set_mMaterialsFolder)),
            new LuaField("mMaterials", new LuaCSFunction(get_mMaterials), new LuaCSFunction(set_mMaterials)),
            new LuaField("mEffectMountPoint", new LuaCSFunction(get_mEffectMountPoint), new LuaCSFunction(set_mEffectMountPoint)),
            new LuaField("mEffectFolder", new LuaCSFunction(get_mEffectFolder), new LuaCSFunction(set_mEffectFolder)),
            new LuaField("mEffectAsset", new LuaCSFunction(get_mEffectAsset), new LuaCSFunction(set_mEffectAsset)),
            new LuaField("mActionFolder", new LuaCSFunction(get_mActionFolder), new LuaCSFunction(set_mActionFolder)),
            new LuaField("mIdle", new LuaCSFunction(get_mIdle), new LuaCSFunction(set_mIdle)),
            new LuaField("mUiIdle", new LuaCSFunction(get_mUiIdle), new LuaCSFunction(set_mUiIdle)),
            new LuaField("mDanceIdle", new LuaCSFunction(get_mDanceIdle), new LuaCSFunction(set_mDanceIdle)),
            new LuaField("mRun", new LuaCSFunction(get_mRun), new LuaCSFunction(set_mRun)),
            new LuaField("mMissionStart", new LuaCSFunction(get_mMissionStart), new LuaCSFunction(set_mMissionStart)),
            new LuaField("mPose", new LuaCSFunction(get_mPose), new LuaCSFunction(set_mPose)),
            new LuaField("mDead", new LuaCSFunction(get_mDead), new LuaCSFunction(set_mDead)),
            new LuaField("mDamage", new LuaCSFunction(get_mDamage), new LuaCSFunction(set_mDamage)),
            new LuaField("mHitFly", new LuaCSFunction(get_mHitFly), new LuaCSFunction(set_mHitFly)),
            new LuaField("mVertigo", new LuaCSFunction(get_mVertigo), new LuaCSFunction(set_mVertigo)),
            new LuaField("nLeftRun", new LuaCSFunction(get_nLeftRun), new LuaCSFunction(set_nLeftRun)),
            new LuaField("nRightRun", new LuaCSFunction(get_nRightRun), new LuaCSFunction(set_nRightRun)),
            new LuaField("nSpecialDamageUp", new LuaCSFunction(get_nSpecialDamageUp), new LuaCSFunction(set_nSpecialDamageUp)),
            new LuaField("nSpecialDamageDown", new LuaCSFunction(get_nSpecialDamageDown), new LuaCSFunction(set_nSpecialDamageDown)),
            new LuaField("mCloseUpPic", new LuaCSFunction(get_mCloseUpPic), new LuaCSFunction(set_mCloseUpPic)),
            new LuaField("mCharSound", new LuaCSFunction(get_mCharSound), new LuaCSFunction(set_mCharSound)),
            new LuaField("mDialogScale", new LuaCSFunction(get_mDialogScale), new LuaCSFunction(set_mDialogScale)),
            new LuaField("mDialogPos", new LuaCSFunction(get_mDialogPos), new LuaCSFunction(set_mDialogPos)),
            new LuaField("CameraBackground", new LuaCSFunction(get_CameraBackground), new LuaCSFunction(set_CameraBackground)),
            new LuaField("m_dic", new LuaCSFunction(get_m_dic), new LuaCSFunction(set_m_dic)),
            new LuaField("dic", new LuaCSFunction(get_dic), null),
        };

        // Passes typeof(object) as the base type, and the two tables above become the members
        // scripts reach through the name EquipMentConfig.
        LuaScriptMgr.RegisterLib(L, "EquipMentConfig", typeof(EquipMentConfig), regs, fields, typeof(object));
    }

    // Fetches the instance at stack slot 1 and reports a Lua error when it is missing.
    private static EquipMentConfig GetSelf(IntPtr L, string member)
    {
        // A null lookup result stays null through this cast; an object of some other type makes
        // the cast throw instead.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        EquipMentConfig obj = (EquipMentConfig)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            // A table in slot 1 means the object exists on the Lua side but lacks this member, so
            // the message names it; any other type is reported as indexing nil.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return obj;
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as a callback for native code, which ahead-of-time
    /// builds need for static functions handed to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateEquipMentConfig(IntPtr L)
    {
        // Only a call with zero arguments builds an object; any other count raises an error and
        // the callback reports no results.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            EquipMentConfig obj = new EquipMentConfig();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: EquipMentConfig.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type for EquipMentConfig as the single result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mId(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mId");
        // Instance getters all follow this shape: resolve self through GetSelf, push the field,
        // report one result.
        LuaScriptMgr.Push(L, obj.mId);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mType(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mType");
        // Int fields go through plain Push, so Lua sees them as numbers.
        LuaScriptMgr.Push(L, obj.mType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mSubType(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mSubType");
        LuaScriptMgr.Push(L, obj.mSubType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mMountPoint(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mMountPoint");
        // Array fields use PushArray instead of Push; the null case is not checked here and goes
        // to PushArray as is.
        LuaScriptMgr.PushArray(L, obj.mMountPoint);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mModelFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mModelFolder");
        // Folder and name strings are pushed unchanged; Write later emits mModelFolder as a
        // length-prefixed string.
        LuaScriptMgr.Push(L, obj.mModelFolder);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mAsset(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mAsset");
        LuaScriptMgr.PushArray(L, obj.mAsset);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mTextureFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mTextureFolder");
        LuaScriptMgr.Push(L, obj.mTextureFolder);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mTexture(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mTexture");
        // mTexture is one of the three arrays that CollectStr and Write walk, so Lua code reading
        // it sees the same entries that go into the string table.
        LuaScriptMgr.PushArray(L, obj.mTexture);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mMaterialsFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mMaterialsFolder");
        LuaScriptMgr.Push(L, obj.mMaterialsFolder);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mMaterials(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mMaterials");
        LuaScriptMgr.Push(L, obj.mMaterials);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mEffectMountPoint(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mEffectMountPoint");
        // mEffectMountPoint is filled by dic_Serialize from a JSON list of any length, unlike
        // mMountPoint which it fills with exactly one entry.
        LuaScriptMgr.PushArray(L, obj.mEffectMountPoint);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mEffectFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mEffectFolder");
        LuaScriptMgr.Push(L, obj.mEffectFolder);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mEffectAsset(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mEffectAsset");
        // mEffectAsset, like other effect fields, is not written by Write, so it only exists at
        // runtime.
        LuaScriptMgr.PushArray(L, obj.mEffectAsset);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mActionFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mActionFolder");
        LuaScriptMgr.Push(L, obj.mActionFolder);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mIdle(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mIdle");
        // Action name strings, from mIdle down to nSpecialDamageDown, are simple reads of fields
        // that dic_Serialize copies from keys of the same name.
        LuaScriptMgr.Push(L, obj.mIdle);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mUiIdle(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mUiIdle");
        LuaScriptMgr.Push(L, obj.mUiIdle);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mDanceIdle(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDanceIdle");
        LuaScriptMgr.Push(L, obj.mDanceIdle);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mRun(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mRun");
        LuaScriptMgr.Push(L, obj.mRun);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mMissionStart(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mMissionStart");
        LuaScriptMgr.Push(L, obj.mMissionStart);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mPose(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mPose");
        LuaScriptMgr.Push(L, obj.mPose);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mDead(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDead");
        LuaScriptMgr.Push(L, obj.mDead);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mDamage(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDamage");
        LuaScriptMgr.Push(L, obj.mDamage);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mHitFly(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mHitFly");
        LuaScriptMgr.Push(L, obj.mHitFly);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mVertigo(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mVertigo");
        LuaScriptMgr.Push(L, obj.mVertigo);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_nLeftRun(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "nLeftRun");
        LuaScriptMgr.Push(L, obj.nLeftRun);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_nRightRun(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "nRightRun");
        LuaScriptMgr.Push(L, obj.nRightRun);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_nSpecialDamageUp(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "nSpecialDamageUp");
        LuaScriptMgr.Push(L, obj.nSpecialDamageUp);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_nSpecialDamageDown(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "nSpecialDamageDown");
        LuaScriptMgr.Push(L, obj.nSpecialDamageDown);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mCloseUpPic(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mCloseUpPic");
        LuaScriptMgr.Push(L, obj.mCloseUpPic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mCharSound(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mCharSound");
        // An int array, filled by dic_Serialize from JSON numbers truncated toward zero.
        LuaScriptMgr.PushArray(L, obj.mCharSound);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mDialogScale(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDialogScale");
        // The float is pushed as a Lua number; dic_Serialize narrowed it from double.
        LuaScriptMgr.Push(L, obj.mDialogScale);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_mDialogPos(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDialogPos");
        LuaScriptMgr.PushArray(L, obj.mDialogPos);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_CameraBackground(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "CameraBackground");
        // Field name keeps its capital C, matching the JSON key dic_Serialize reads.
        LuaScriptMgr.PushArray(L, obj.CameraBackground);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_m_dic(IntPtr L)
    {
        // Static members need no instance, so slot 1 is not read and no GetSelf error can occur.
        LuaScriptMgr.PushObject(L, EquipMentConfig.m_dic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_dic(IntPtr L)
    {
        // Pushes the same dictionary object as get_m_dic, since the dic property returns m_dic.
        LuaScriptMgr.PushObject(L, EquipMentConfig.dic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mId(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mId");
        // Setters read the new value from slot 3 while slot 1 holds the object; the number is cast
        // to int, so a Lua 2.9 stores 2.
        obj.mId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mType(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mType");
        obj.mType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mSubType(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mSubType");
        // Setting mSubType or mType changes what Write emits at the head of the next record.
        obj.mSubType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mMountPoint(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mMountPoint");
        // The array is replaced by one converted from the Lua value; nothing is merged with the
        // old entries.
        obj.mMountPoint = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mModelFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mModelFolder");
        // mModelFolder is written by Write as a string, so a null here makes that later call
        // throw.
        obj.mModelFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mAsset(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mAsset");
        // After replacing mAsset, the string table passed to Write needs the new entries, or their
        // indices come out as -1.
        obj.mAsset = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mTextureFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mTextureFolder");
        obj.mTextureFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mTexture(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mTexture");
        // Same rule as mAsset: new texture names must be present in the table that Write receives.
        obj.mTexture = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mMaterialsFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mMaterialsFolder");
        obj.mMaterialsFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mMaterials(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mMaterials");
        obj.mMaterials = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mEffectMountPoint(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mEffectMountPoint");
        // Any length is accepted here, whereas dic_Serialize sizes this array from its JSON list.
        obj.mEffectMountPoint = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mEffectFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mEffectFolder");
        obj.mEffectFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mEffectAsset(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mEffectAsset");
        obj.mEffectAsset = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mActionFolder(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mActionFolder");
        // String setters from here to mCloseUpPic just swap the reference; none of these fields is
        // read by CollectStr or Write.
        obj.mActionFolder = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mIdle(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mIdle");
        obj.mIdle = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mUiIdle(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mUiIdle");
        obj.mUiIdle = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mDanceIdle(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDanceIdle");
        obj.mDanceIdle = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mRun(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mRun");
        obj.mRun = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mMissionStart(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mMissionStart");
        obj.mMissionStart = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mPose(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mPose");
        obj.mPose = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mDead(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDead");
        obj.mDead = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mDamage(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDamage");
        obj.mDamage = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mHitFly(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mHitFly");
        obj.mHitFly = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mVertigo(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mVertigo");
        obj.mVertigo = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_nLeftRun(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "nLeftRun");
        obj.nLeftRun = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_nRightRun(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "nRightRun");
        obj.nRightRun = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_nSpecialDamageUp(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "nSpecialDamageUp");
        obj.nSpecialDamageUp = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_nSpecialDamageDown(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "nSpecialDamageDown");
        obj.nSpecialDamageDown = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mCloseUpPic(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mCloseUpPic");
        obj.mCloseUpPic = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mCharSound(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mCharSound");
        // Each Lua number becomes an int element through GetArrayNumber<int>.
        obj.mCharSound = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mDialogScale(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDialogScale");
        // Narrowed to float to match the field type, so very small differences from the Lua double
        // are lost.
        obj.mDialogScale = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_mDialogPos(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "mDialogPos");
        // Converted element by element to float, the same narrowing dic_Serialize applies to its
        // JSON list.
        obj.mDialogPos = LuaScriptMgr.GetArrayNumber<float>(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_CameraBackground(IntPtr L)
    {
        EquipMentConfig obj = GetSelf(L, "CameraBackground");
        // Stored as an int array; fractional Lua values are converted by GetArrayNumber<int>.
        obj.CameraBackground = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_m_dic(IntPtr L)
    {
        // Replaces the shared map for all instances; dic then returns the new map and Get looks
        // ids up in it.
        EquipMentConfig.m_dic = (Dictionary<int, EquipMentConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, EquipMentConfig>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int dic_Serialize(IntPtr L)
    {
        // Two arguments: the instance and the JSON string, as in config:dic_Serialize(json).
        LuaScriptMgr.CheckArgsCount(L, 2);
        EquipMentConfig obj = (EquipMentConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipMentConfig");
        string str = LuaScriptMgr.GetLuaString(L, 2);
        // The instance fields are overwritten from the JSON before the decoded map is pushed back
        // as the one result.
        Dictionary<object, object> result = obj.dic_Serialize(str);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Get(IntPtr L)
    {
        // Get is static, so slot 1 carries the id itself; a fractional id is truncated by the
        // cast, and an id missing from m_dic throws inside EquipMentConfig.Get.
        LuaScriptMgr.CheckArgsCount(L, 1);
        int id = (int)LuaScriptMgr.GetNumber(L, 1);
        EquipMentConfig config = EquipMentConfig.Get(id);
        LuaScriptMgr.PushObject(L, config);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int CollectStr(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        EquipMentConfig obj = (EquipMentConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipMentConfig");
        // Strings are appended to the list object taken from slot 2; no result is pushed back.
        List<string> list = (List<string>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<string>));
        obj.CollectStr(list);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Write(IntPtr L)
    {
        // Three arguments in order: instance, BinaryWriter and string table; the record goes into
        // the writer and nothing is returned to Lua.
        LuaScriptMgr.CheckArgsCount(L, 3);
        EquipMentConfig obj = (EquipMentConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipMentConfig");
        BinaryWriter writer = (BinaryWriter)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryWriter));
        List<string> mapStrs = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        obj.Write(writer, mapStrs);
        return 0;
    }
}
