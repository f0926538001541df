/*
 * Holds one row of the daily sign-in table: turn, day, VIP level and a reward string, keyed by id.
 * The binary asset is loaded lazily through ConfigBinary.Load, which takes cacheStr by reference
 * and calls the private Read through a callback. CSV text enters through dic_Serialize, and
 * CollectStr and Write prepare the binary form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the DaySignConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class DaySignConfig : IGameConfig
{
    public int id;
    public int Turn;
    public int day;
    public int vip_level;
    public string reward;

    /// <summary>
    /// Per-class string table that Read looks reward up in; it is filled only through Load's ref
    /// parameter.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, DaySignConfig> m_dic = null;
    public static Dictionary<int, DaySignConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<DaySignConfig>("DaySignConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static DaySignConfig Get(int mKey)
    {
        // Returns null for an id that is not in the table and also while the asset is unavailable;
        // each dic call attempts the load again.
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
        TSingle<CSVReader>.Instance.Read2(typeof(DaySignConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        // reward is the only string field, so it is the only value gathered here; it matches the
        // single WriteString call below.
        ConfigBinary.Collect(result, reward);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(Turn);
        bWriter.Write(day);
        bWriter.Write(vip_level);
        // The string is written last, after the four ints, and Read consumes the fields in that
        // same order.
        ConfigBinary.WriteString(bWriter, result, reward);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        Turn = bReader.ReadInt32();
        day = bReader.ReadInt32();
        vip_level = bReader.ReadInt32();
        reward = ConfigBinary.ReadString(bReader, cacheStr);
    }
}
