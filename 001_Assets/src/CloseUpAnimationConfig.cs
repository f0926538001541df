/*
 * Holds one close-up animation's camera asset, UI animation lists, sky box and count. The table is
 * loaded once from a binary asset into a static dictionary keyed by mId. CollectStr gathers the
 * seven text fields into a shared string list; Write encodes each row against that list, and Read
 * decodes the same order against cacheStr.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the CloseUpAnimationConfig table, keyed by mId. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class CloseUpAnimationConfig : IGameConfig
{
    public int mId;
    public int mType;
    public string mCameraFolder;
    public string mAssets;
    /// <summary>
    /// speedchange and UIAnimTime are stored as string arrays, not numbers, so they pass through
    /// the string list like the asset names.
    /// </summary>
    public string[] speedchange;
    public string[] UIAnimTime;
    public string[] UIAnimFolder;
    public string[] UIAnimAssets;
    public string SkyBox;
    public int TimeCount;

    private static string[] cacheStr;

    public static Dictionary<int, CloseUpAnimationConfig> m_dic = null;
    public static Dictionary<int, CloseUpAnimationConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<CloseUpAnimationConfig>("CloseUpAnimationConfig", ref cacheStr, (row, br) => row.Read(br), row => row.mId);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null for an unknown mId or when the table failed to load.
    /// </summary>
    public static CloseUpAnimationConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(CloseUpAnimationConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Covers the same seven fields that Write encodes through the string list; mType and TimeCount
    /// are left out because they are ints.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, mCameraFolder);
        ConfigBinary.Collect(result, mAssets);
        ConfigBinary.Collect(result, speedchange);
        ConfigBinary.Collect(result, UIAnimTime);
        ConfigBinary.Collect(result, UIAnimFolder);
        ConfigBinary.Collect(result, UIAnimAssets);
        ConfigBinary.Collect(result, SkyBox);
    }

    /// <summary>
    /// The order is two ints, two strings, four string arrays, one string and one int. Single
    /// strings use WriteString and arrays use WriteStrings, and Read must call the matching
    /// ReadString or ReadStrings at each position.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(mId);
        bWriter.Write(mType);
        ConfigBinary.WriteString(bWriter, result, mCameraFolder);
        ConfigBinary.WriteString(bWriter, result, mAssets);
        ConfigBinary.WriteStrings(bWriter, result, speedchange);
        ConfigBinary.WriteStrings(bWriter, result, UIAnimTime);
        ConfigBinary.WriteStrings(bWriter, result, UIAnimFolder);
        ConfigBinary.WriteStrings(bWriter, result, UIAnimAssets);
        ConfigBinary.WriteString(bWriter, result, SkyBox);
        bWriter.Write(TimeCount);
    }

    private void Read(BinaryReader bReader)
    {
        mId = bReader.ReadInt32();
        mType = bReader.ReadInt32();
        mCameraFolder = ConfigBinary.ReadString(bReader, cacheStr);
        mAssets = ConfigBinary.ReadString(bReader, cacheStr);
        speedchange = ConfigBinary.ReadStrings(bReader, cacheStr);
        UIAnimTime = ConfigBinary.ReadStrings(bReader, cacheStr);
        UIAnimFolder = ConfigBinary.ReadStrings(bReader, cacheStr);
        UIAnimAssets = ConfigBinary.ReadStrings(bReader, cacheStr);
        SkyBox = ConfigBinary.ReadString(bReader, cacheStr);
        TimeCount = bReader.ReadInt32();
    }
}
