/*
 * Holds one row of arena prizes for the ranks minRank to maxRank. The dic property loads every row
 * once from the "ArenaRankPrizeConfig" binary asset through ConfigBinary.Load, passing Read as the
 * row reader and id as the key. Get looks rows up there. CollectStr and Write serve the writing
 * side, and dic_Serialize builds rows from CSV text instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the ArenaRankPrizeConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class ArenaRankPrizeConfig : IGameConfig
{
    public int id;
    public int minRank;
    public int maxRank;
    public string[] prize;
    public string[] victory;
    public string[] failure;

    /// <summary>
    /// Shared by all rows. It is passed by ref to Load, so Load can replace it, and is then handed
    /// to every ReadStrings call in Read.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, ArenaRankPrizeConfig> m_dic = null;
    public static Dictionary<int, ArenaRankPrizeConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<ArenaRankPrizeConfig>("ArenaRankPrizeConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static ArenaRankPrizeConfig Get(int mKey)
    {
        // Returns null both when the table failed to load and when no row has the key. Each dic
        // access here may retry the load while m_dic is null.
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
        TSingle<CSVReader>.Instance.Read2(typeof(ArenaRankPrizeConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, prize);
        ConfigBinary.Collect(result, victory);
        ConfigBinary.Collect(result, failure);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(minRank);
        bWriter.Write(maxRank);
        // The same result list goes to each WriteStrings call, in the order CollectStr visits the
        // arrays.
        ConfigBinary.WriteStrings(bWriter, result, prize);
        ConfigBinary.WriteStrings(bWriter, result, victory);
        ConfigBinary.WriteStrings(bWriter, result, failure);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        minRank = bReader.ReadInt32();
        maxRank = bReader.ReadInt32();
        prize = ConfigBinary.ReadStrings(bReader, cacheStr);
        victory = ConfigBinary.ReadStrings(bReader, cacheStr);
        failure = ConfigBinary.ReadStrings(bReader, cacheStr);
    }
}
