/*
 * Holds one reward row plus the class-wide dictionary of all rows, which ConfigBinary.Load fills
 * on first use. Load receives Read as the row decoder, id as the key and cacheStr by ref, so the
 * array it assigns is the one Read passes to every string read. Write emits the layout Read
 * consumes, and CollectStr gathers the string fields into the list that Write is also given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the IntimacyReward table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class IntimacyReward : IGameConfig
{
    public int id;
    public int[] needcondition;
    public string[] reward;
    public string description;

    /// <summary>
    /// Static and shared by every row; Read passes it to each string read.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, IntimacyReward> m_dic = null;
    public static Dictionary<int, IntimacyReward> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                // Read is private, so a lambda hands it to the generic loader; the second lambda
                // makes id the dictionary key.
                m_dic = ConfigBinary.Load<IntimacyReward>("IntimacyReward", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static IntimacyReward Get(int mKey)
    {
        // Returns null both when the table could not be loaded and when the key is absent. Each
        // dic access repeats the null check.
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
        TSingle<CSVReader>.Instance.Read2(typeof(IntimacyReward), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Only reward and description are gathered; id and needcondition are integers and never enter
    /// result.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, reward);
        ConfigBinary.Collect(result, description);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        // The byte layout is id as four bytes, then needcondition, reward and description; Read
        // must consume them in this same sequence.
        bWriter.Write(id);
        ConfigBinary.WriteInts(bWriter, needcondition);
        ConfigBinary.WriteStrings(bWriter, result, reward);
        ConfigBinary.WriteString(bWriter, result, description);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        needcondition = ConfigBinary.ReadInts(bReader);
        reward = ConfigBinary.ReadStrings(bReader, cacheStr);
        description = ConfigBinary.ReadString(bReader, cacheStr);
    }
}
