/*
 * Holds equipment config records and loads them lazily into a static dictionary keyed by mId from
 * a binary text asset. The asset begins with a shared string table followed by the records. Every
 * string field is stored as one of three things: an index into that table, -1 for null or empty,
 * or -2 followed by the string written inline. CollectStr gathers a record's strings into a
 * deduplicated list, and Write uses that list to turn strings into indexes, so the table that dic
 * later loads into cacheStr must be that same list in the same order. Read must consume fields in
 * exactly the order Write emits them. dic_Serialize is a separate CSV route that leaves the
 * parsing to CSVReader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

/// <summary>
/// One equipment config record. The static members load and index all records, and the instance
/// members write or read one record in the binary layout.
/// </summary>
[Serializable]
public class EquipMentConfig : IGameConfig
{
    /// <summary>
    /// Cache of every loaded record, keyed by mId. It is null until dic has found the asset, and
    /// while it stays null every access to dic tries the load again.
    /// </summary>
    public static Dictionary<int, EquipMentConfig> m_dic = null;

    /// <summary>
    /// Key under which dic stores the record. When two records share an id, the one read later
    /// replaces the earlier one.
    /// </summary>
    public int mId;

    public int mType;

    public int mSubType;

    /// <summary>
    /// Each element of the string arrays is encoded on its own, so an element equal to another
    /// field's value shares that field's table entry.
    /// </summary>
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

    /// <summary>
    /// mCharSound, mDialogPos and CameraBackground are written as raw numbers, not through the
    /// string table. A length of zero reads back as a null array, not an empty one.
    /// </summary>
    public int[] mCharSound;

    public float mDialogScale;

    public float[] mDialogPos;

    public int[] CameraBackground;

    /// <summary>
    /// String table read from the head of the asset, against which Read resolves indexes, so it
    /// must be filled before any record is read. It is assigned only when the table count is above
    /// zero, so with an empty table a record can only use the -1 and -2 markers.
    /// </summary>
    private static string[] cacheStr;

    /// <summary>
    /// Builds m_dic from the "EquipMentConfig" text asset on first use. If ConfigManager returns no
    /// asset, the getter returns null and m_dic stays null, so the next access tries again.
    /// </summary>
    public static Dictionary<int, EquipMentConfig> dic
    {
        get
        {
            if (EquipMentConfig.m_dic == null)
            {
                TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("EquipMentConfig");
                if (textAsset != null)
                {
                    // Layout: an int32 string count, that many length-prefixed strings as
                    // BinaryReader.ReadString expects, an int32 record count, then the records in
                    // Read's layout.
                    Stream stream = new MemoryStream(textAsset.bytes);
                    BinaryReader binaryReader = new BinaryReader(stream);
                    // A count of zero or less skips the table entirely and leaves cacheStr
                    // unchanged.
                    int count = binaryReader.ReadInt32();
                    if (count > 0)
                    {
                        EquipMentConfig.cacheStr = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            EquipMentConfig.cacheStr[i] = binaryReader.ReadString();
                        }
                    }
                    count = binaryReader.ReadInt32();
                    // m_dic is assigned before the records are read, so if Read throws on a short
                    // or malformed asset, the partly filled dictionary stays cached and the getter
                    // does not reload it.
                    EquipMentConfig.m_dic = new Dictionary<int, EquipMentConfig>(count);
                    for (int i = 0; i < count; i++)
                    {
                        EquipMentConfig equipMentConfig = new EquipMentConfig();
                        equipMentConfig.Read(binaryReader);
                        // Assigning through the indexer rather than with Add means a duplicate mId
                        // overwrites the earlier record instead of throwing.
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
    /// Alternative load from CSV text: the text is split into rows of cells, and CSVReader.Read2
    /// fills a new dictionary for this type, leaving m_dic untouched. Type.GetType with an
    /// unqualified name searches the calling assembly and mscorlib, and it finds this class there
    /// because the class sits in the global namespace.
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
    /// Returns the record for mKey, or null when the asset could not be loaded or the key is
    /// absent. The first call pays for loading the whole table.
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
    /// Adds every non-null, non-empty string of this record to result, skipping any already
    /// present, so that result can serve as the shared table for Write. First appearance decides
    /// the index. For example, on an empty list, mMountPoint {"a","b"} followed by mModelFolder "a"
    /// gives ["a","b"], and Write then emits 0 and 1 for the mount points and 0 for the folder.
    /// Numeric fields are not collected. Contains is a linear scan, so each check gets slower as
    /// the list grows.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        // A null array counts as length zero and adds nothing.
        int lenMountPoint = (this.mMountPoint != null) ? this.mMountPoint.Length : 0;
        if (lenMountPoint > 0)
        {
            for (int i = 0; i < lenMountPoint; i++)
            {
                if (!string.IsNullOrEmpty(this.mMountPoint[i]) && !result.Contains(this.mMountPoint[i]))
                {
                    result.Add(this.mMountPoint[i]);
                }
            }
        }
        // Single string fields use the same empty-and-duplicate test as array elements.
        if (!string.IsNullOrEmpty(this.mModelFolder) && !result.Contains(this.mModelFolder))
        {
            result.Add(this.mModelFolder);
        }
        int lenAsset = (this.mAsset != null) ? this.mAsset.Length : 0;
        if (lenAsset > 0)
        {
            for (int i = 0; i < lenAsset; i++)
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
        int lenTexture = (this.mTexture != null) ? this.mTexture.Length : 0;
        if (lenTexture > 0)
        {
            for (int i = 0; i < lenTexture; i++)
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
        int lenEffectMountPoint = (this.mEffectMountPoint != null) ? this.mEffectMountPoint.Length : 0;
        if (lenEffectMountPoint > 0)
        {
            for (int i = 0; i < lenEffectMountPoint; i++)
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
        int lenEffectAsset = (this.mEffectAsset != null) ? this.mEffectAsset.Length : 0;
        if (lenEffectAsset > 0)
        {
            for (int i = 0; i < lenEffectAsset; i++)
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
        // The remaining single fields are collected in the order Write uses. Any value equal to
        // one collected earlier reuses that entry.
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
        // mCloseUpPic is the last string collected. Values in the numeric arrays never enter the
        // table.
        if (!string.IsNullOrEmpty(this.mCloseUpPic) && !result.Contains(this.mCloseUpPic))
        {
            result.Add(this.mCloseUpPic);
        }
    }

    /// <summary>
    /// Appends one record: three ints, then every string field in the fixed order Read consumes,
    /// then mCharSound, mDialogScale, mDialogPos and CameraBackground. Adding, removing or
    /// reordering a field here needs the same change in Read, or every later field of this record
    /// and of the following records is misread.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(this.mId);
        bWriter.Write(this.mType);
        bWriter.Write(this.mSubType);
        // Array layout: an int32 length, then for each element either an index or -2 followed by
        // the string. A null array writes length 0. Example: {"a","z"} against result ["a"] writes
        // 2, 0, -2, "z".
        int lenMountPoint = (this.mMountPoint != null) ? this.mMountPoint.Length : 0;
        bWriter.Write(lenMountPoint);
        if (lenMountPoint > 0)
        {
            for (int i = 0; i < lenMountPoint; i++)
            {
                // IndexOf returns the first match, which is the only match when result was built
                // by CollectStr.
                int index = result.IndexOf(this.mMountPoint[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    // A string missing from result is written inline after the -2 marker. This
                    // includes empty elements, which CollectStr never adds.
                    bWriter.Write(-2);
                    bWriter.Write(this.mMountPoint[i]);
                }
            }
        }
        // Null and empty both become -1, which Read turns back into null, so an empty value comes
        // back as null after a round trip.
        if (string.IsNullOrEmpty(this.mModelFolder) || (!string.IsNullOrEmpty(this.mModelFolder) && this.mModelFolder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            // A non-empty value is written as its index in result, or inline after -2 when it is
            // not in the list.
            int index = result.IndexOf(this.mModelFolder);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mModelFolder);
            }
        }
        int lenAsset = (this.mAsset != null) ? this.mAsset.Length : 0;
        bWriter.Write(lenAsset);
        if (lenAsset > 0)
        {
            for (int i = 0; i < lenAsset; i++)
            {
                int index = result.IndexOf(this.mAsset[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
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
            int index = result.IndexOf(this.mTextureFolder);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mTextureFolder);
            }
        }
        int lenTexture = (this.mTexture != null) ? this.mTexture.Length : 0;
        bWriter.Write(lenTexture);
        if (lenTexture > 0)
        {
            for (int i = 0; i < lenTexture; i++)
            {
                int index = result.IndexOf(this.mTexture[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.mTexture[i]);
                }
            }
        }
        // mMaterialsFolder and mMaterials are separate single fields, each with its own marker.
        if (string.IsNullOrEmpty(this.mMaterialsFolder) || (!string.IsNullOrEmpty(this.mMaterialsFolder) && this.mMaterialsFolder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.mMaterialsFolder);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mMaterials);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mMaterials);
            }
        }
        // mEffectMountPoint uses the same length-then-elements layout as mMountPoint.
        int lenEffectMountPoint = (this.mEffectMountPoint != null) ? this.mEffectMountPoint.Length : 0;
        bWriter.Write(lenEffectMountPoint);
        if (lenEffectMountPoint > 0)
        {
            for (int i = 0; i < lenEffectMountPoint; i++)
            {
                int index = result.IndexOf(this.mEffectMountPoint[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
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
            int index = result.IndexOf(this.mEffectFolder);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mEffectFolder);
            }
        }
        int lenEffectAsset = (this.mEffectAsset != null) ? this.mEffectAsset.Length : 0;
        bWriter.Write(lenEffectAsset);
        if (lenEffectAsset > 0)
        {
            for (int i = 0; i < lenEffectAsset; i++)
            {
                int index = result.IndexOf(this.mEffectAsset[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.mEffectAsset[i]);
                }
            }
        }
        // From mActionFolder through mCloseUpPic, every field is a single string, so each takes
        // exactly one marker or index, plus a string when the marker is -2.
        if (string.IsNullOrEmpty(this.mActionFolder) || (!string.IsNullOrEmpty(this.mActionFolder) && this.mActionFolder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.mActionFolder);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mIdle);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mUiIdle);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mDanceIdle);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mRun);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mMissionStart);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mPose);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mDead);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mDamage);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mHitFly);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.mVertigo);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.nLeftRun);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.nRightRun);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.nSpecialDamageUp);
            if (index >= 0)
            {
                bWriter.Write(index);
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
            int index = result.IndexOf(this.nSpecialDamageDown);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.nSpecialDamageDown);
            }
        }
        // mCloseUpPic is the last string field, and after it only numbers are written.
        if (string.IsNullOrEmpty(this.mCloseUpPic) || (!string.IsNullOrEmpty(this.mCloseUpPic) && this.mCloseUpPic.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.mCloseUpPic);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.mCloseUpPic);
            }
        }
        // mCharSound: an int32 length, then the raw int32 values.
        int lenCharSound = (this.mCharSound != null) ? this.mCharSound.Length : 0;
        bWriter.Write(lenCharSound);
        if (lenCharSound > 0)
        {
            for (int i = 0; i < lenCharSound; i++)
            {
                bWriter.Write(this.mCharSound[i]);
            }
        }
        // mDialogScale is a 4-byte float with no length prefix, which Read takes with ReadSingle
        // at the same position.
        bWriter.Write(this.mDialogScale);
        // mDialogPos: an int32 length, then the raw floats.
        int lenDialogPos = (this.mDialogPos != null) ? this.mDialogPos.Length : 0;
        bWriter.Write(lenDialogPos);
        if (lenDialogPos > 0)
        {
            for (int i = 0; i < lenDialogPos; i++)
            {
                bWriter.Write(this.mDialogPos[i]);
            }
        }
        // CameraBackground closes the record. Read stops after consuming it, leaving the reader at
        // the next record.
        int lenCameraBackground = (this.CameraBackground != null) ? this.CameraBackground.Length : 0;
        bWriter.Write(lenCameraBackground);
        if (lenCameraBackground > 0)
        {
            for (int i = 0; i < lenCameraBackground; i++)
            {
                bWriter.Write(this.CameraBackground[i]);
            }
        }
    }

    /// <summary>
    /// Fills this record by consuming the bytes Write produced for one record, and resolves table
    /// indexes against cacheStr, which dic must have loaded first. A marker of -2 means an inline
    /// string follows, and -1 leaves the field null. Any other value is used directly as a cacheStr
    /// index, so an index past the end of the table throws IndexOutOfRangeException.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        // len carries both array lengths and single-field markers, and index carries array element
        // markers.
        int len = 0;
        int index = 0;
        this.mId = bReader.ReadInt32();
        this.mType = bReader.ReadInt32();
        this.mSubType = bReader.ReadInt32();
        len = bReader.ReadInt32();
        // A length of zero or less leaves the array null, so an empty array written by Write reads
        // back as null.
        if (len > 0)
        {
            this.mMountPoint = new string[len];
            for (int i = 0; i < len; i++)
            {
                // Example: with cacheStr ["a","b"], the element stream 1, -2, "z" fills {"b","z"}.
                index = bReader.ReadInt32();
                if (index == -2)
                {
                    this.mMountPoint[i] = bReader.ReadString();
                }
                else
                {
                    // Write never emits -1 for an array element, but if one appears the element is
                    // skipped and stays null.
                    if (index == -1)
                    {
                        continue;
                    }
                    this.mMountPoint[i] = EquipMentConfig.cacheStr[index];
                }
            }
        }
        // For a single field, len is the marker: -2 means an inline string, -1 leaves the field
        // null, and any other value is a cacheStr index.
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mModelFolder = bReader.ReadString();
        }
        else if (len != -1)
        {
            // Example: marker 0 with cacheStr ["a","b"] gives "a".
            this.mModelFolder = EquipMentConfig.cacheStr[len];
        }
        // mAsset is read with the same element rules as mMountPoint.
        len = bReader.ReadInt32();
        if (len > 0)
        {
            this.mAsset = new string[len];
            for (int j = 0; j < len; j++)
            {
                index = bReader.ReadInt32();
                if (index == -2)
                {
                    this.mAsset[j] = bReader.ReadString();
                }
                else
                {
                    if (index == -1)
                    {
                        continue;
                    }
                    this.mAsset[j] = EquipMentConfig.cacheStr[index];
                }
            }
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mTextureFolder = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mTextureFolder = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len > 0)
        {
            this.mTexture = new string[len];
            for (int k = 0; k < len; k++)
            {
                index = bReader.ReadInt32();
                if (index == -2)
                {
                    this.mTexture[k] = bReader.ReadString();
                }
                else
                {
                    if (index == -1)
                    {
                        continue;
                    }
                    this.mTexture[k] = EquipMentConfig.cacheStr[index];
                }
            }
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mMaterialsFolder = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mMaterialsFolder = EquipMentConfig.cacheStr[len];
        }
        // mMaterials is read right after mMaterialsFolder, matching Write's order.
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mMaterials = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mMaterials = EquipMentConfig.cacheStr[len];
        }
        // mEffectMountPoint and mEffectAsset follow the array rules, with mEffectFolder as a
        // single field between them.
        len = bReader.ReadInt32();
        if (len > 0)
        {
            this.mEffectMountPoint = new string[len];
            for (int l = 0; l < len; l++)
            {
                index = bReader.ReadInt32();
                if (index == -2)
                {
                    this.mEffectMountPoint[l] = bReader.ReadString();
                }
                else
                {
                    if (index == -1)
                    {
                        continue;
                    }
                    this.mEffectMountPoint[l] = EquipMentConfig.cacheStr[index];
                }
            }
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mEffectFolder = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mEffectFolder = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len > 0)
        {
            this.mEffectAsset = new string[len];
            for (int m = 0; m < len; m++)
            {
                index = bReader.ReadInt32();
                if (index == -2)
                {
                    this.mEffectAsset[m] = bReader.ReadString();
                }
                else
                {
                    if (index == -1)
                    {
                        continue;
                    }
                    this.mEffectAsset[m] = EquipMentConfig.cacheStr[index];
                }
            }
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mActionFolder = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mActionFolder = EquipMentConfig.cacheStr[len];
        }
        // The single string fields from mIdle to mCloseUpPic are read one marker each, in Write's
        // order.
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mIdle = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mIdle = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mUiIdle = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mUiIdle = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mDanceIdle = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mDanceIdle = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mRun = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mRun = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mMissionStart = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mMissionStart = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mPose = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mPose = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mDead = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mDead = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mDamage = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mDamage = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mHitFly = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mHitFly = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mVertigo = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mVertigo = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.nLeftRun = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.nLeftRun = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.nRightRun = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.nRightRun = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.nSpecialDamageUp = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.nSpecialDamageUp = EquipMentConfig.cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.nSpecialDamageDown = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.nSpecialDamageDown = EquipMentConfig.cacheStr[len];
        }
        // mCloseUpPic is the last table-backed field, and everything after it is raw numbers.
        len = bReader.ReadInt32();
        if (len == -2)
        {
            this.mCloseUpPic = bReader.ReadString();
        }
        else if (len != -1)
        {
            this.mCloseUpPic = EquipMentConfig.cacheStr[len];
        }
        // mCharSound is read raw, and a zero length leaves it null.
        len = bReader.ReadInt32();
        if (len > 0)
        {
            this.mCharSound = new int[len];
            for (int n = 0; n < len; n++)
            {
                this.mCharSound[n] = bReader.ReadInt32();
            }
        }
        // This float sits between mCharSound and mDialogPos, and reading it here keeps the stream
        // aligned with Write.
        this.mDialogScale = bReader.ReadSingle();
        len = bReader.ReadInt32();
        if (len > 0)
        {
            this.mDialogPos = new float[len];
            for (int i = 0; i < len; i++)
            {
                this.mDialogPos[i] = bReader.ReadSingle();
            }
        }
        // CameraBackground is the last field, after which the reader sits at the start of the next
        // record.
        len = bReader.ReadInt32();
        if (len > 0)
        {
            this.CameraBackground = new int[len];
            for (int i = 0; i < len; i++)
            {
                this.CameraBackground[i] = bReader.ReadInt32();
            }
        }
    }
}
