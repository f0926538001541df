/*
 * Holds one row per level with three int values and the string dancecritnumber. The table is
 * loaded once from a binary asset into a static dictionary keyed by level rather than by an id
 * field. Only that string goes through the shared string list in CollectStr, Write and Read; the
 * ints are written raw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the CloseRank table, keyed by level. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class CloseRank : IGameConfig
{
    public int level;
    public int needclosepoint;
    public int dancerewardplus;
    public string dancecritnumber;

    private static string[] cacheStr;

    public static Dictionary<int, CloseRank> m_dic = null;
    public static Dictionary<int, CloseRank> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<CloseRank>("CloseRank", ref cacheStr, (row, br) => row.Read(br), row => row.level);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// mKey is a level; a level with no row, or a failed load, gives null.
    /// </summary>
    public static CloseRank Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(CloseRank), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, dancecritnumber);
    }

    /// <summary>
    /// level, needclosepoint and dancerewardplus come before the string, and Read takes them back
    /// in that order. Reordering either method alone would swap their values.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(level);
        bWriter.Write(needclosepoint);
        bWriter.Write(dancerewardplus);
        ConfigBinary.WriteString(bWriter, result, dancecritnumber);
    }

    private void Read(BinaryReader bReader)
    {
        level = bReader.ReadInt32();
        needclosepoint = bReader.ReadInt32();
        dancerewardplus = bReader.ReadInt32();
        dancecritnumber = ConfigBinary.ReadString(bReader, cacheStr);
    }
}
