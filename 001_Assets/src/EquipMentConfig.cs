using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

/// <summary>
/// One equipment look row: asset names for models, textures, materials, effects and animations,
/// plus sound ids, dialog placement and camera background values, keyed by mId.
/// </summary>
[Serializable]
public class EquipMentConfig : IGameConfig
{
    /// <summary>
    /// Backing store for dic. It is null until the asset has been read.
    /// </summary>
    public static Dictionary<int, EquipMentConfig> m_dic = null;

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
    /// String table of the loaded asset. Index tokens in rows refer to its positions.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, EquipMentConfig> dic
    {
        get
        {
            // Loaded on first access only. If the asset is missing, m_dic stays null and the next
            // access tries again.
            if (EquipMentConfig.m_dic == null)
            {
                TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("EquipMentConfig");
                if (textAsset != null)
                {
                    // Rows follow the string table directly with no per-row length or separator.
                    // One field read out of step throws off every row after it.
                    Stream stream = new MemoryStream(textAsset.bytes);
                    BinaryReader binaryReader = new BinaryReader(stream);
                    // Header: the string-table count, then that many strings. A count of zero does
                    // not assign cacheStr, so rows must then carry only -1 or -2 tokens.
                    int num = binaryReader.ReadInt32();
                    if (num > 0)
                    {
                        // cacheStr has to be filled before any row is read, because Read resolves
                        // index tokens against it.
                        EquipMentConfig.cacheStr = new string[num];
                        for (int i = 0; i < num; i++)
                        {
                            EquipMentConfig.cacheStr[i] = binaryReader.ReadString();
                        }
                    }
                    // Row count, also used as the dictionary's initial capacity.
                    num = binaryReader.ReadInt32();
                    EquipMentConfig.m_dic = new Dictionary<int, EquipMentConfig>(num);
                    for (int i = 0; i < num; i++)
                    {
                        EquipMentConfig equipMentConfig = new EquipMentConfig();
                        equipMentConfig.Read(binaryReader);
                        // Indexer assignment rather than Add: a later row with a repeated mId
                        // replaces the earlier one instead of throwing.
                        EquipMentConfig.m_dic[equipMentConfig.mId] = equipMentConfig;
                    }
                    binaryReader.Close();
                    stream.Close();
                    stream.Dispose();
                    binaryReader = null;
                    stream = null;
                    textAsset = null;
                }
            }
            return EquipMentConfig.m_dic;
        }
    }

    /// <summary>
    /// Builds a separate dictionary from spreadsheet text through CSVReader and leaves m_dic
    /// untouched. Type.GetType takes the bare class name here, so the string has to match this
    /// class's name exactly or it yields null.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dictionary = new Dictionary<object, object>();
        Type type = Type.GetType("EquipMentConfig");
        string[][] arrayByCSV = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, arrayByCSV, dictionary);
        return dictionary;
    }

    /// <summary>
    /// Returns null both when the table could not be loaded and when mKey is absent.
    /// </summary>
    public static EquipMentConfig Get(int mKey)
    {
        if (EquipMentConfig.dic != null && EquipMentConfig.dic.ContainsKey(mKey))
        {
            return EquipMentConfig.dic[mKey];
        }
        return null;
    }

    /// <summary>
    /// Adds every non-empty string this row references to result, each only once, so the shared
    /// table gets one entry per distinct string across all rows. The order of first appearance
    /// fixes the index Write will emit. Int and float arrays are not collected because Write stores
    /// them inline.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        // A null array contributes nothing.
        int num = (this.mMountPoint != null) ? this.mMountPoint.Length : 0;
        if (num > 0)
        {
            for (int i = 0; i < num; i++)
            {
                if (!string.IsNullOrEmpty(this.mMountPoint[i]) && !result.Contains(this.mMountPoint[i]))
                {
                    result.Add(this.mMountPoint[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(this.mModelFolder) && !result.Contains(this.mModelFolder))
        {
            result.Add(this.mModelFolder);
        }
        int num2 = (this.mAsset != null) ? this.mAsset.Length : 0;
        if (num2 > 0)
        {
            for (int i = 0; i < num2; i++)
            {
                if (!string.IsNullOrEmpty(this.mAsset[i]) && !result.Contains(this.mAsset[i]))
                {
                    result.Add(this.mAsset[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(this.mTextureFolder) && !result.Contains(this.mTextureFolder))
        {
            result.Add(this.mTextureFolder);
        }
        int num3 = (this.mTexture != null) ? this.mTexture.Length : 0;
        if (num3 > 0)
        {
            for (int i = 0; i < num3; i++)
            {
                if (!string.IsNullOrEmpty(this.mTexture[i]) && !result.Contains(this.mTexture[i]))
                {
                    result.Add(this.mTexture[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(this.mMaterialsFolder) && !result.Contains(this.mMaterialsFolder))
        {
            result.Add(this.mMaterialsFolder);
        }
        if (!string.IsNullOrEmpty(this.mMaterials) && !result.Contains(this.mMaterials))
        {
            result.Add(this.mMaterials);
        }
        int num4 = (this.mEffectMountPoint != null) ? this.mEffectMountPoint.Length : 0;
        if (num4 > 0)
        {
            for (int i = 0; i < num4; i++)
            {
                if (!string.IsNullOrEmpty(this.mEffectMountPoint[i]) && !result.Contains(this.mEffectMountPoint[i]))
                {
                    result.Add(this.mEffectMountPoint[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(this.mEffectFolder) && !result.Contains(this.mEffectFolder))
        {
            result.Add(this.mEffectFolder);
        }
        int num5 = (this.mEffectAsset != null) ? this.mEffectAsset.Length : 0;
        if (num5 > 0)
        {
            for (int i = 0; i < num5; i++)
            {
                if (!string.IsNullOrEmpty(this.mEffectAsset[i]) && !result.Contains(this.mEffectAsset[i]))
                {
                    result.Add(this.mEffectAsset[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(this.mActionFolder) && !result.Contains(this.mActionFolder))
        {
            result.Add(this.mActionFolder);
        }
        if (!string.IsNullOrEmpty(this.mIdle) && !result.Contains(this.mIdle))
        {
            result.Add(this.mIdle);
        }
        if (!string.IsNullOrEmpty(this.mUiIdle) && !result.Contains(this.mUiIdle))
        {
            result.Add(this.mUiIdle);
        }
        if (!string.IsNullOrEmpty(this.mDanceIdle) && !result.Contains(this.mDanceIdle))
        {
            result.Add(this.mDanceIdle);
        }
        if (!string.IsNullOrEmpty(this.mRun) && !result.Contains(this.mRun))
        {
            result.Add(this.mRun);
        }
        if (!string.IsNullOrEmpty(this.mMissionStart) && !result.Contains(this.mMissionStart))
        {
            result.Add(this.mMissionStart);
        }
        if (!string.IsNullOrEmpty(this.mPose) && !result.Contains(this.mPose))
        {
            result.Add(this.mPose);
        }
        if (!string.IsNullOrEmpty(this.mDead) && !result.Contains(this.mDead))
        {
            result.Add(this.mDead);
        }
        if (!string.IsNullOrEmpty(this.mDamage) && !result.Contains(this.mDamage))
        {
            result.Add(this.mDamage);
        }
        if (!string.IsNullOrEmpty(this.mHitFly) && !result.Contains(this.mHitFly))
        {
            result.Add(this.mHitFly);
        }
        if (!string.IsNullOrEmpty(this.mVertigo) && !result.Contains(this.mVertigo))
        {
            result.Add(this.mVertigo);
        }
        if (!string.IsNullOrEmpty(this.nLeftRun) && !result.Contains(this.nLeftRun))
        {
            result.Add(this.nLeftRun);
        }
        if (!string.IsNullOrEmpty(this.nRightRun) && !result.Contains(this.nRightRun))
        {
            result.Add(this.nRightRun);
        }
        if (!string.IsNullOrEmpty(this.nSpecialDamageUp) && !result.Contains(this.nSpecialDamageUp))
        {
            result.Add(this.nSpecialDamageUp);
        }
        if (!string.IsNullOrEmpty(this.nSpecialDamageDown) && !result.Contains(this.nSpecialDamageDown))
        {
            result.Add(this.nSpecialDamageDown);
        }
        if (!string.IsNullOrEmpty(this.mCloseUpPic) && !result.Contains(this.mCloseUpPic))
        {
            result.Add(this.mCloseUpPic);
        }
    }

    /// <summary>
    /// Serializes one row. Strings found in result are written as their index in it, others as -2
    /// followed by the string itself, and null or empty scalar strings as -1. The indices only hold
    /// if result is the same list, in the same order, that is stored as the string table ahead of
    /// the rows. Example: mMountPoint {"a","b"} with "b" at index 3 and "a" absent writes 2, -2,
    /// "a", 3.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(this.mId);
        bWriter.Write(this.mType);
        bWriter.Write(this.mSubType);
        // Array fields are a count followed by one token per element. A null array is written as
        // count 0.
        int num = (this.mMountPoint != null) ? this.mMountPoint.Length : 0;
        bWriter.Write(num);
        if (num > 0)
        {
            for (int i = 0; i < num; i++)
            {
                int num2 = result.IndexOf(this.mMountPoint[i]);
                if (num2 >= 0)
                {
                    bWriter.Write(num2);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.mMountPoint[i]);
                }
            }
        }
        // Null and empty both become -1, so an empty string comes back from Read as null.
        if (string.IsNullOrEmpty(this.mModelFolder) || (!string.IsNullOrEmpty(this.mModelFolder) && this.mModelFolder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num3 = result.IndexOf(this.mModelFolder);
            if (num3 >= 0)
            {
                bWriter.Write(num3);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mModelFolder);
            }
        }
        int num4 = (this.mAsset != null) ? this.mAsset.Length : 0;
        bWriter.Write(num4);
        if (num4 > 0)
        {
            for (int i = 0; i < num4; i++)
            {
                int num5 = result.IndexOf(this.mAsset[i]);
                if (num5 >= 0)
                {
                    bWriter.Write(num5);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.mAsset[i]);
                }
            }
        }
        if (string.IsNullOrEmpty(this.mTextureFolder) || (!string.IsNullOrEmpty(this.mTextureFolder) && this.mTextureFolder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num6 = result.IndexOf(this.mTextureFolder);
            if (num6 >= 0)
            {
                bWriter.Write(num6);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mTextureFolder);
            }
        }
        int num7 = (this.mTexture != null) ? this.mTexture.Length : 0;
        bWriter.Write(num7);
        if (num7 > 0)
        {
            for (int i = 0; i < num7; i++)
            {
                int num8 = result.IndexOf(this.mTexture[i]);
                if (num8 >= 0)
                {
                    bWriter.Write(num8);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.mTexture[i]);
                }
            }
        }
        if (string.IsNullOrEmpty(this.mMaterialsFolder) || (!string.IsNullOrEmpty(this.mMaterialsFolder) && this.mMaterialsFolder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num9 = result.IndexOf(this.mMaterialsFolder);
            if (num9 >= 0)
            {
                bWriter.Write(num9);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mMaterialsFolder);
            }
        }
        if (string.IsNullOrEmpty(this.mMaterials) || (!string.IsNullOrEmpty(this.mMaterials) && this.mMaterials.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num10 = result.IndexOf(this.mMaterials);
            if (num10 >= 0)
            {
                bWriter.Write(num10);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mMaterials);
            }
        }
        int num11 = (this.mEffectMountPoint != null) ? this.mEffectMountPoint.Length : 0;
        bWriter.Write(num11);
        if (num11 > 0)
        {
            for (int i = 0; i < num11; i++)
            {
                int num12 = result.IndexOf(this.mEffectMountPoint[i]);
                if (num12 >= 0)
                {
                    bWriter.Write(num12);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.mEffectMountPoint[i]);
                }
            }
        }
        if (string.IsNullOrEmpty(this.mEffectFolder) || (!string.IsNullOrEmpty(this.mEffectFolder) && this.mEffectFolder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num13 = result.IndexOf(this.mEffectFolder);
            if (num13 >= 0)
            {
                bWriter.Write(num13);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mEffectFolder);
            }
        }
        int num14 = (this.mEffectAsset != null) ? this.mEffectAsset.Length : 0;
        bWriter.Write(num14);
        if (num14 > 0)
        {
            for (int i = 0; i < num14; i++)
            {
                int num15 = result.IndexOf(this.mEffectAsset[i]);
                if (num15 >= 0)
                {
                    bWriter.Write(num15);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.mEffectAsset[i]);
                }
            }
        }
        if (string.IsNullOrEmpty(this.mActionFolder) || (!string.IsNullOrEmpty(this.mActionFolder) && this.mActionFolder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num16 = result.IndexOf(this.mActionFolder);
            if (num16 >= 0)
            {
                bWriter.Write(num16);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mActionFolder);
            }
        }
        if (string.IsNullOrEmpty(this.mIdle) || (!string.IsNullOrEmpty(this.mIdle) && this.mIdle.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num17 = result.IndexOf(this.mIdle);
            if (num17 >= 0)
            {
                bWriter.Write(num17);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mIdle);
            }
        }
        if (string.IsNullOrEmpty(this.mUiIdle) || (!string.IsNullOrEmpty(this.mUiIdle) && this.mUiIdle.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num18 = result.IndexOf(this.mUiIdle);
            if (num18 >= 0)
            {
                bWriter.Write(num18);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mUiIdle);
            }
        }
        if (string.IsNullOrEmpty(this.mDanceIdle) || (!string.IsNullOrEmpty(this.mDanceIdle) && this.mDanceIdle.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num19 = result.IndexOf(this.mDanceIdle);
            if (num19 >= 0)
            {
                bWriter.Write(num19);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mDanceIdle);
            }
        }
        if (string.IsNullOrEmpty(this.mRun) || (!string.IsNullOrEmpty(this.mRun) && this.mRun.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num20 = result.IndexOf(this.mRun);
            if (num20 >= 0)
            {
                bWriter.Write(num20);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mRun);
            }
        }
        if (string.IsNullOrEmpty(this.mMissionStart) || (!string.IsNullOrEmpty(this.mMissionStart) && this.mMissionStart.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num21 = result.IndexOf(this.mMissionStart);
            if (num21 >= 0)
            {
                bWriter.Write(num21);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mMissionStart);
            }
        }
        if (string.IsNullOrEmpty(this.mPose) || (!string.IsNullOrEmpty(this.mPose) && this.mPose.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num22 = result.IndexOf(this.mPose);
            if (num22 >= 0)
            {
                bWriter.Write(num22);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mPose);
            }
        }
        if (string.IsNullOrEmpty(this.mDead) || (!string.IsNullOrEmpty(this.mDead) && this.mDead.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num23 = result.IndexOf(this.mDead);
            if (num23 >= 0)
            {
                bWriter.Write(num23);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mDead);
            }
        }
        if (string.IsNullOrEmpty(this.mDamage) || (!string.IsNullOrEmpty(this.mDamage) && this.mDamage.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num24 = result.IndexOf(this.mDamage);
            if (num24 >= 0)
            {
                bWriter.Write(num24);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mDamage);
            }
        }
        if (string.IsNullOrEmpty(this.mHitFly) || (!string.IsNullOrEmpty(this.mHitFly) && this.mHitFly.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num25 = result.IndexOf(this.mHitFly);
            if (num25 >= 0)
            {
                bWriter.Write(num25);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mHitFly);
            }
        }
        if (string.IsNullOrEmpty(this.mVertigo) || (!string.IsNullOrEmpty(this.mVertigo) && this.mVertigo.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num26 = result.IndexOf(this.mVertigo);
            if (num26 >= 0)
            {
                bWriter.Write(num26);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mVertigo);
            }
        }
        if (string.IsNullOrEmpty(this.nLeftRun) || (!string.IsNullOrEmpty(this.nLeftRun) && this.nLeftRun.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num27 = result.IndexOf(this.nLeftRun);
            if (num27 >= 0)
            {
                bWriter.Write(num27);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.nLeftRun);
            }
        }
        if (string.IsNullOrEmpty(this.nRightRun) || (!string.IsNullOrEmpty(this.nRightRun) && this.nRightRun.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num28 = result.IndexOf(this.nRightRun);
            if (num28 >= 0)
            {
                bWriter.Write(num28);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.nRightRun);
            }
        }
        if (string.IsNullOrEmpty(this.nSpecialDamageUp) || (!string.IsNullOrEmpty(this.nSpecialDamageUp) && this.nSpecialDamageUp.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num29 = result.IndexOf(this.nSpecialDamageUp);
            if (num29 >= 0)
            {
                bWriter.Write(num29);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.nSpecialDamageUp);
            }
        }
        if (string.IsNullOrEmpty(this.nSpecialDamageDown) || (!string.IsNullOrEmpty(this.nSpecialDamageDown) && this.nSpecialDamageDown.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num30 = result.IndexOf(this.nSpecialDamageDown);
            if (num30 >= 0)
            {
                bWriter.Write(num30);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.nSpecialDamageDown);
            }
        }
        if (string.IsNullOrEmpty(this.mCloseUpPic) || (!string.IsNullOrEmpty(this.mCloseUpPic) && this.mCloseUpPic.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int num31 = result.IndexOf(this.mCloseUpPic);
            if (num31 >= 0)
            {
                bWriter.Write(num31);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mCloseUpPic);
            }
        }
        // Numeric arrays bypass the string table: a count, then the raw values.
        int num32 = (this.mCharSound != null) ? this.mCharSound.Length : 0;
        bWriter.Write(num32);
        if (num32 > 0)
        {
            for (int i = 0; i < num32; i++)
            {
                bWriter.Write(this.mCharSound[i]);
            }
        }
        // Always exactly one float, with no count or marker before it.
        bWriter.Write(this.mDialogScale);
        int num33 = (this.mDialogPos != null) ? this.mDialogPos.Length : 0;
        bWriter.Write(num33);
        if (num33 > 0)
        {
            for (int i = 0; i < num33; i++)
            {
                bWriter.Write(this.mDialogPos[i]);
            }
        }
        int num34 = (this.CameraBackground != null) ? this.CameraBackground.Length : 0;
        bWriter.Write(num34);
        if (num34 > 0)
        {
            for (int i = 0; i < num34; i++)
            {
                bWriter.Write(this.CameraBackground[i]);
            }
        }
    }

    /// <summary>
    /// Mirror of Write: fields are read in exactly the order Write emits them, so inserting,
    /// removing or reordering a field in one method without the other shifts every later field.
    /// Each string slot is an int token: -1 means null, -2 means an inline string follows, and any
    /// other value indexes cacheStr. A count of zero or less leaves an array field null rather than
    /// empty.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int num = 0;
        int num2 = 0;
        this.mId = bReader.ReadInt32();
        this.mType = bReader.ReadInt32();
        this.mSubType = bReader.ReadInt32();
        num = bReader.ReadInt32();
        if (num > 0)
        {
            this.mMountPoint = new string[num];
            for (int i = 0; i < num; i++)
            {
                num2 = bReader.ReadInt32();
                // -2 means the string is stored inline right after the token.
                if (num2 == -2)
                {
                    this.mMountPoint[i] = bReader.ReadString();
                }
                else
                {
                    // -1 leaves this element null.
                    if (num2 == -1)
                    {
                        continue;
                    }
                    // Any other value must be a valid index into the string table loaded with this
                    // asset.
                    this.mMountPoint[i] = EquipMentConfig.cacheStr[num2];
                }
            }
        }
        // Scalar string: the same token scheme as array elements, but with no count.
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mModelFolder = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mModelFolder = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num > 0)
        {
            this.mAsset = new string[num];
            for (int j = 0; j < num; j++)
            {
                num2 = bReader.ReadInt32();
                if (num2 == -2)
                {
                    this.mAsset[j] = bReader.ReadString();
                }
                else
                {
                    if (num2 == -1)
                    {
                        continue;
                    }
                    this.mAsset[j] = EquipMentConfig.cacheStr[num2];
                }
            }
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mTextureFolder = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mTextureFolder = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num > 0)
        {
            this.mTexture = new string[num];
            for (int k = 0; k < num; k++)
            {
                num2 = bReader.ReadInt32();
                if (num2 == -2)
                {
                    this.mTexture[k] = bReader.ReadString();
                }
                else
                {
                    if (num2 == -1)
                    {
                        continue;
                    }
                    this.mTexture[k] = EquipMentConfig.cacheStr[num2];
                }
            }
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mMaterialsFolder = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mMaterialsFolder = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mMaterials = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mMaterials = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num > 0)
        {
            this.mEffectMountPoint = new string[num];
            for (int l = 0; l < num; l++)
            {
                num2 = bReader.ReadInt32();
                if (num2 == -2)
                {
                    this.mEffectMountPoint[l] = bReader.ReadString();
                }
                else
                {
                    if (num2 == -1)
                    {
                        continue;
                    }
                    this.mEffectMountPoint[l] = EquipMentConfig.cacheStr[num2];
                }
            }
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mEffectFolder = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mEffectFolder = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num > 0)
        {
            this.mEffectAsset = new string[num];
            for (int m = 0; m < num; m++)
            {
                num2 = bReader.ReadInt32();
                if (num2 == -2)
                {
                    this.mEffectAsset[m] = bReader.ReadString();
                }
                else
                {
                    if (num2 == -1)
                    {
                        continue;
                    }
                    this.mEffectAsset[m] = EquipMentConfig.cacheStr[num2];
                }
            }
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mActionFolder = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mActionFolder = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mIdle = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mIdle = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mUiIdle = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mUiIdle = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mDanceIdle = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mDanceIdle = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mRun = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mRun = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mMissionStart = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mMissionStart = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mPose = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mPose = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mDead = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mDead = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mDamage = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mDamage = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mHitFly = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mHitFly = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mVertigo = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mVertigo = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.nLeftRun = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.nLeftRun = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.nRightRun = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.nRightRun = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.nSpecialDamageUp = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.nSpecialDamageUp = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.nSpecialDamageDown = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.nSpecialDamageDown = EquipMentConfig.cacheStr[num];
        }
        num = bReader.ReadInt32();
        if (num == -2)
        {
            this.mCloseUpPic = bReader.ReadString();
        }
        else if (num != -1)
        {
            this.mCloseUpPic = EquipMentConfig.cacheStr[num];
        }
        // Numeric arrays: a count, then raw values. A count of zero or less leaves the field null.
        num = bReader.ReadInt32();
        if (num > 0)
        {
            this.mCharSound = new int[num];
            for (int n = 0; n < num; n++)
            {
                this.mCharSound[n] = bReader.ReadInt32();
            }
        }
        this.mDialogScale = bReader.ReadSingle();
        num = bReader.ReadInt32();
        if (num > 0)
        {
            this.mDialogPos = new float[num];
            for (int num3 = 0; num3 < num; num3++)
            {
                this.mDialogPos[num3] = bReader.ReadSingle();
            }
        }
        num = bReader.ReadInt32();
        if (num > 0)
        {
            this.CameraBackground = new int[num];
            for (int num4 = 0; num4 < num; num4++)
            {
                this.CameraBackground[num4] = bReader.ReadInt32();
            }
        }
    }
}
