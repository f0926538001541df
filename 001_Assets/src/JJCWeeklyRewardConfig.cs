/*
 * Holds one weekly reward row plus the dictionary of all rows keyed by id, which ConfigBinary.Load
 * fills on first use. Load uses Read as the decoder and cacheStr as the string source. Write and
 * CollectStr form the export side, and prize is the only field that passes through the string
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the JJCWeeklyRewardConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class JJCWeeklyRewardConfig : IGameConfig
{
    public int id;
    public int minPercent;
    public int maxPercent;
    public string[] prize;

    private static string[] cacheStr;

    public static Dictionary<int, JJCWeeklyRewardConfig> m_dic = null;
    public static Dictionary<int, JJCWeeklyRewardConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                // The lambdas give Load access to the private Read and make id the key.
                m_dic = ConfigBinary.Load<JJCWeeklyRewardConfig>("JJCWeeklyRewardConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static JJCWeeklyRewardConfig Get(int mKey)
    {
        // Returns null when the key is absent or the table is unavailable.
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
        TSingle<CSVReader>.Instance.Read2(typeof(JJCWeeklyRewardConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        // Only prize is collected; id, minPercent and maxPercent are ints.
        ConfigBinary.Collect(result, prize);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        // The layout is three four-byte ints followed by prize, and Read must follow the same
        // order.
        bWriter.Write(id);
        bWriter.Write(minPercent);
        bWriter.Write(maxPercent);
        ConfigBinary.WriteStrings(bWriter, result, prize);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        minPercent = bReader.ReadInt32();
        maxPercent = bReader.ReadInt32();
        prize = ConfigBinary.ReadStrings(bReader, cacheStr);
    }
}
