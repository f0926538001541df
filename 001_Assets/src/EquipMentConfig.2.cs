/*
 * Holds one equipment entry's settings and moves them between three forms: dic_Serialize parses a
 * JSON string into the instance fields, CollectStr gathers strings from three array fields, and
 * Write emits a binary record. Write stores those three string arrays as indices into a shared
 * string table, so the table passed to it has to contain the strings first; running CollectStr
 * over the entries beforehand is one way to build it. Entries are looked up by id through the
 * static m_dic map, which nothing in this class fills.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
public class EquipMentConfig
{
    public int mId;
    public int mType;
    public int mSubType;
    public string[] mMountPoint;

    public string mModelFolder;
    public string[] mAsset;
    public string mTextureFolder;
    public string[] mTexture;
    public string mMaterialsFolder;
    public string mMaterials;

    public string[] mEffectMountPoint;
    public string mEffectFolder;
    public string[] mEffectAsset;

    public string mActionFolder;
    public string mIdle;
    public string mUiIdle;
    public string mDanceIdle;
    public string mRun;
    public string mMissionStart;
    public string mPose;
    public string mDead;
    public string mDamage;
    public string mHitFly;
    public string mVertigo;
    public string nLeftRun;
    public string nRightRun;

    public string nSpecialDamageUp;
    public string nSpecialDamageDown;

    public string mCloseUpPic;
    public int[] mCharSound;
    public float mDialogScale;
    public float[] mDialogPos;
    public int[] CameraBackground;
    /// <summary>
    /// Shared by all instances; dic returns this same object, so replacing m_dic also changes what
    /// dic yields.
    /// </summary>
    public static Dictionary<int, EquipMentConfig> m_dic = new Dictionary<int, EquipMentConfig>();//Id to config
    public static Dictionary<int, EquipMentConfig> dic { get { return m_dic; } }

    public Dictionary<object, object> dic_Serialize(string str)
    {
        // The decoder yields numbers as double, so each numeric field is unboxed as double and
        // then narrowed, e.g. 12.0 becomes 12. An absent key makes the indexer throw, and fields
        // assigned before it stay changed.
        Dictionary<object, object> dics = (Dictionary<object, object>)LuaInterface.Json.Decode(str);
        this.mId = (int)(double)(dics["mId"]);
        this.mType = (int)(double)(dics["mType"]);
        this.mSubType = (int)(double)(dics["mSubType"]);
        // The JSON holds a single string here; it is wrapped into a length-1 array so that
        // CollectStr and Write can walk it like the other arrays.
        this.mMountPoint = new string[1];
        this.mMountPoint[0] = ((string)(dics["mMountPoint"]));
        this.mModelFolder = ((string)(dics["mModelFolder"]));
        this.mAsset = new string[1];
        this.mAsset[0] = ((string)(dics["mAsset"]));
        this.mTextureFolder = ((string)(dics["mTextureFolder"]));
        this.mTexture = new string[1];
        this.mTexture[0] = ((string)(dics["mTexture"]));
        this.mMaterialsFolder = ((string)(dics["mMaterialsFolder"]));
        this.mMaterials = ((string)(dics["mMaterials"]));
        // Entries go through ToString, so a number in this list becomes its text instead of
        // failing a cast.
        this.mEffectMountPoint = new string[((List<object>)dics["mEffectMountPoint"]).Count];
        for (int i = 0; i <((List<object>)dics["mEffectMountPoint"]).Count; i++)
        {
            this.mEffectMountPoint[i] = ((((List<object>)dics["mEffectMountPoint"])[i]).ToString());
        }

        this.mEffectFolder = ((string)(dics["mEffectFolder"]));

        this.mEffectAsset = new string[((List<object>)dics["mEffectAsset"]).Count];
        for (int i = 0; i < ((List<object>)dics["mEffectAsset"]).Count; i++)
        {
            this.mEffectAsset[i] = ((((List<object>)dics["mEffectAsset"])[i]).ToString());
        }

        this.mActionFolder = ((string)(dics["mActionFolder"]));
        this.mIdle = ((string)(dics["mIdle"]));
        this.mUiIdle = ((string)(dics["mUiIdle"]));
        this.mDanceIdle = ((string)(dics["mDanceIdle"]));
        this.mRun = ((string)(dics["mRun"]));
        this.mMissionStart = ((string)(dics["mMissionStart"]));
        this.mPose = ((string)(dics["mPose"]));
        this.mDead = ((string)(dics["mDead"]));
        this.mDamage = ((string)(dics["mDamage"]));
        this.mHitFly = ((string)(dics["mHitFly"]));
        this.mVertigo = ((string)(dics["mVertigo"]));
        this.nLeftRun = ((string)(dics["nLeftRun"]));
        this.nRightRun = ((string)(dics["nRightRun"]));

        this.nSpecialDamageUp = ((string)(dics["nSpecialDamageUp"]));
        this.nSpecialDamageDown = ((string)(dics["nSpecialDamageDown"]));
        this.mCloseUpPic = ((string)(dics["mCloseUpPic"]));

        this.mCharSound = new int[((List<object>)dics["mCharSound"]).Count];
        for (int i = 0; i < ((List<object>)dics["mCharSound"]).Count; i++)
        {
            this.mCharSound[i] =(int)((double)((List<object>)dics["mCharSound"])[i]);
        }

        this.mDialogScale = ((float)(double)(dics["mDialogScale"]));
        this.mDialogPos = new float[((List<object>)dics["mDialogPos"]).Count];
        for (int i = 0; i < ((List<object>)dics["mDialogPos"]).Count; i++)
        {
            this.mDialogPos[i] = (float)((double)((List<object>)dics["mDialogPos"])[i]);
        }
        this.CameraBackground = new int[((List<object>)dics["CameraBackground"]).Count];
        for (int i = 0; i < ((List<object>)dics["CameraBackground"]).Count; i++)
        {
            this.CameraBackground[i] =(int)((double)(((List<object>)dics["CameraBackground"])[i]));
        }

        // The raw decoded map is also returned, giving callers any keys not copied above.
        return dics;
    }
    public static EquipMentConfig Get(int id)
    {
        // Throws KeyNotFoundException when id is absent; there is no fallback entry.
        return m_dic[id];
    }

    /// <summary>
    /// Appends in the order mount points, assets, textures, skipping null arrays and keeping
    /// duplicates; the list is not cleared first.
    /// </summary>
    public void CollectStr(List<String> list)
    {
        if (mMountPoint != null)
        {
            for (int i = 0; i < mMountPoint.Length; i++)
                list.Add(mMountPoint[i]);
        }
        if (mAsset != null)
        {
            for (int i = 0; i < mAsset.Length; i++)
                list.Add(mAsset[i]);
        }
        if (mTexture != null)
        {
            for (int i = 0; i < mTexture.Length; i++)
                list.Add(mTexture[i]);
        }

    }
    /// <summary>
    /// Record layout: three int32 values, then for each of mMountPoint, mAsset and mTexture an
    /// int32 count followed by one int32 table index per entry, with mModelFolder and
    /// mTextureFolder written as length-prefixed strings between them. Fields after mTexture are
    /// not written.
    /// </summary>
    public void Write(BinaryWriter w,List<string>mapStrs)
    {
        w.Write(mId);
        w.Write(mType);
        w.Write(mSubType);
        // A null array writes count 0, the same bytes as an empty array.
        if(mMountPoint==null)
        {
            w.Write(0);
        }
        else
        {
            w.Write(mMountPoint.Length);
            for (int i = 0; i < mMountPoint.Length; i++)
                w.Write(mapStrs.IndexOf(mMountPoint[i]));
        }
        // BinaryWriter throws ArgumentNullException on a null string, so this folder has to be
        // set.
        w.Write(mModelFolder);
        if(mAsset==null)
        {
            w.Write(0);
        }
        else
        {
            w.Write(mAsset.Length);
            for (int i = 0; i < mAsset.Length; i++)
                w.Write(mapStrs.IndexOf(mAsset[i]));
        }
        w.Write(mTextureFolder);
        if (mTexture == null)
        {
            w.Write(0);
        }
        else
        {
            w.Write(mTexture.Length);
            for (int i = 0; i < mTexture.Length; i++)
                w.Write(mapStrs.IndexOf(mTexture[i]));
        }
    }
}
