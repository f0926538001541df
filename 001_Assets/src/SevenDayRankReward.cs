/*
 * Holds one row of the seven-day rank reward table and a static map of all rows keyed by id,
 * filled on first use by ConfigBinary.Load through Read. Write and CollectStr emit a row.
 * dic_Serialize builds an untyped dictionary from CSV text through CSVReader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the SevenDayRankReward table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class SevenDayRankReward : IGameConfig
{
    public int id;
    public int minrank;
    public int maxrank;
    public string[] levelreward;
    public string[] towerreward;

    /// <summary>
    /// Shared by all rows and passed by reference to ConfigBinary.Load. Read hands it to both of
    /// its ReadStrings calls.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, SevenDayRankReward> m_dic = null;
    public static Dictionary<int, SevenDayRankReward> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<SevenDayRankReward>("SevenDayRankReward", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null for an id that is not in the table, and also when the asset failed to load.
    /// </summary>
    public static SevenDayRankReward Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(SevenDayRankReward), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Only the two reward arrays are collected, because id, minrank and maxrank are ints that
    /// Write emits directly.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, levelreward);
        ConfigBinary.Collect(result, towerreward);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(minrank);
        bWriter.Write(maxrank);
        ConfigBinary.WriteStrings(bWriter, result, levelreward);
        ConfigBinary.WriteStrings(bWriter, result, towerreward);
    }

    private void Read(BinaryReader bReader)
    {
        // Reads three ints and then two string arrays, matching Write. Reordering one side alone
        // misreads everything after the change.
        id = bReader.ReadInt32();
        minrank = bReader.ReadInt32();
        maxrank = bReader.ReadInt32();
        levelreward = ConfigBinary.ReadStrings(bReader, cacheStr);
        towerreward = ConfigBinary.ReadStrings(bReader, cacheStr);
    }
}
