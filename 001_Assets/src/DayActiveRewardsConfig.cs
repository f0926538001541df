/*
 * Holds one row of the daily activity rewards table, plus a lookup from id to row that is built on
 * first use. Rows are decoded from a binary asset by ConfigBinary.Load. Load receives cacheStr by
 * reference and a callback that runs the private Read, so Read resolves its strings through that
 * shared array. In the other direction, dic_Serialize turns CSV text into rows, CollectStr gathers
 * a row's strings, and Write emits the row in binary form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the DayActiveRewardsConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class DayActiveRewardsConfig : IGameConfig
{
    public int id;
    public int ActivityScore;
    public string[] rewards;
    public string iconclose;
    public string iconopen;

    /// <summary>
    /// String table shared by every row of this class: Load receives it by reference, and Read
    /// decodes string fields through it.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, DayActiveRewardsConfig> m_dic = null;
    public static Dictionary<int, DayActiveRewardsConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<DayActiveRewardsConfig>("DayActiveRewardsConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static DayActiveRewardsConfig Get(int mKey)
    {
        // Each access to dic retries a load that failed. Null is returned both for an unknown id
        // and when the table could not be loaded.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        // The CSV text is parsed into rows of cells, and Read2 then fills dicTemp using this
        // class's type; if Read2 adds nothing, an empty dictionary is returned.
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(DayActiveRewardsConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        // These are the same three string fields that Write emits, so a new string field needs an
        // entry here and in Write.
        ConfigBinary.Collect(result, rewards);
        ConfigBinary.Collect(result, iconclose);
        ConfigBinary.Collect(result, iconopen);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(ActivityScore);
        // rewards is an array and goes through WriteStrings, which pairs with ReadStrings in Read.
        ConfigBinary.WriteStrings(bWriter, result, rewards);
        ConfigBinary.WriteString(bWriter, result, iconclose);
        ConfigBinary.WriteString(bWriter, result, iconopen);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        ActivityScore = bReader.ReadInt32();
        rewards = ConfigBinary.ReadStrings(bReader, cacheStr);
        iconclose = ConfigBinary.ReadString(bReader, cacheStr);
        iconopen = ConfigBinary.ReadString(bReader, cacheStr);
    }
}
