/*
 * Holds one row of a UI table with the fields Id, Grid, Position and BtnName, and keeps all rows
 * in a static dictionary keyed by Id that is loaded the first time dic is read. Rows can also be
 * built from CSV text through dic_Serialize, or written to a binary stream with Write, where the
 * string goes through ConfigBinary with a shared list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the MainInterfaceConfig table, keyed by Id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class MainInterfaceConfig : IGameConfig
{
    public int Id;
    public int Grid;
    public int Position;
    public string BtnName;

    private static string[] cacheStr;

    public static Dictionary<int, MainInterfaceConfig> m_dic = null;
    public static Dictionary<int, MainInterfaceConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<MainInterfaceConfig>("MainInterfaceConfig", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null both when the table is unavailable and when mKey has no row, so a caller cannot
    /// tell these two cases apart.
    /// </summary>
    public static MainInterfaceConfig Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(MainInterfaceConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, BtnName);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        bWriter.Write(Grid);
        bWriter.Write(Position);
        ConfigBinary.WriteString(bWriter, result, BtnName);
    }

    /// <summary>
    /// Private and called only from the loader lambda in dic. BtnName is looked up through
    /// cacheStr, which that call passes to ConfigBinary.Load by reference.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        Grid = bReader.ReadInt32();
        Position = bReader.ReadInt32();
        BtnName = ConfigBinary.ReadString(bReader, cacheStr);
    }
}
