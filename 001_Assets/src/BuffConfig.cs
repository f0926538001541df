/*
 * Holds the buff table rows, read from a packed binary asset and keyed by mId. On first use the
 * dic getter hands ConfigBinary.Load the row reader and the key selector. Get looks up a row and
 * returns null when the key is absent or nothing loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Row of the BuffConfig table, keyed by mId. Load-only: rows come from the packed asset alone.
/// </summary>
[Serializable]
public class BuffConfig
{
    public int mId;
    public string mOption;
    public int mBuffType;
    public int mProperty;
    public int mBuffLevel;
    public int mPriority;
    public int mIsPassive;
    public int mDuring;
    public int mInterTime;
    public int mOverLayMax;
    public int[] mEffectType;
    public string[] mEffectValue;
    public string[] mPara;
    public string[] mTriggerType;
    public string[] mTriggerValue;
    public int mTakeEffectPlace;
    public int[][] mLock;
    public string mEffectFolder;
    public string mBuffVEffect;
    public string mBuffMount;
    public string mIcon;
    public string mName;
    public string mDepiction;
    public int coefficient_atk;
    public int coefficient_def;

    /// <summary>
    /// String table shared by all rows: Load receives it by reference, and it is passed to every
    /// string read in Read.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, BuffConfig> m_dic = null;
    public static Dictionary<int, BuffConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<BuffConfig>("BuffConfig", ref cacheStr, (row, br) => row.Read(br), row => row.mId);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// An unknown id gives null without logging anything.
    /// </summary>
    public static BuffConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    /// <summary>
    /// Fields are read in the asset's column order. Adding, dropping or reordering a line shifts
    /// every later field, misreading the rest of this row and all rows after it.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        mId = bReader.ReadInt32();
        mOption = ConfigBinary.ReadString(bReader, cacheStr);
        mBuffType = bReader.ReadInt32();
        mProperty = bReader.ReadInt32();
        mBuffLevel = bReader.ReadInt32();
        mPriority = bReader.ReadInt32();
        mIsPassive = bReader.ReadInt32();
        mDuring = bReader.ReadInt32();
        mInterTime = bReader.ReadInt32();
        mOverLayMax = bReader.ReadInt32();
        // List columns come as whole arrays: ReadInts reads one list of numbers, and ReadIntArrays
        // reads a list of lists, as for mLock.
        mEffectType = ConfigBinary.ReadInts(bReader);
        mEffectValue = ConfigBinary.ReadStrings(bReader, cacheStr);
        mPara = ConfigBinary.ReadStrings(bReader, cacheStr);
        mTriggerType = ConfigBinary.ReadStrings(bReader, cacheStr);
        mTriggerValue = ConfigBinary.ReadStrings(bReader, cacheStr);
        mTakeEffectPlace = bReader.ReadInt32();
        mLock = ConfigBinary.ReadIntArrays(bReader);
        mEffectFolder = ConfigBinary.ReadString(bReader, cacheStr);
        mBuffVEffect = ConfigBinary.ReadString(bReader, cacheStr);
        mBuffMount = ConfigBinary.ReadString(bReader, cacheStr);
        mIcon = ConfigBinary.ReadString(bReader, cacheStr);
        mName = ConfigBinary.ReadString(bReader, cacheStr);
        mDepiction = ConfigBinary.ReadString(bReader, cacheStr);
        // The two coefficients close each row, so the next row's mId follows straight after
        // coefficient_def.
        coefficient_atk = bReader.ReadInt32();
        coefficient_def = bReader.ReadInt32();
    }
}
