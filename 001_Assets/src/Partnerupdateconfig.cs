/*
 * Holds one level row from the binary asset "Partnerupdateconfig" in a static dictionary keyed by
 * id, reached through Get. The dic getter loads the table on demand by handing Load the private
 * Read and an id selector. Export runs CollectStr and then Write, and the eight fields must keep
 * the same order in Write and Read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the Partnerupdateconfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class Partnerupdateconfig : IGameConfig
{
    public int id;
    public int PartnerId;
    public int PartnerLv;
    public string[] BaseAttribute;
    public int ExpendExp;
    public string[] RecycleMaterial;
    public string[] playerAttr;
    public int starlimit;

    /// <summary>
    /// Shared by all rows: Load gets it by ref, and each of the three ReadStrings calls in Read is
    /// given it.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, Partnerupdateconfig> m_dic = null;
    public static Dictionary<int, Partnerupdateconfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<Partnerupdateconfig>("Partnerupdateconfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Null when the id is absent or the table could not be loaded, so callers must check the
    /// result before using it.
    /// </summary>
    public static Partnerupdateconfig Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(Partnerupdateconfig), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Gathers the three string-array fields, exactly the ones Write passes along with result.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, BaseAttribute);
        ConfigBinary.Collect(result, RecycleMaterial);
        ConfigBinary.Collect(result, playerAttr);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(PartnerId);
        bWriter.Write(PartnerLv);
        ConfigBinary.WriteStrings(bWriter, result, BaseAttribute);
        bWriter.Write(ExpendExp);
        ConfigBinary.WriteStrings(bWriter, result, RecycleMaterial);
        ConfigBinary.WriteStrings(bWriter, result, playerAttr);
        bWriter.Write(starlimit);
    }

    /// <summary>
    /// Mirrors Write field for field. A field missing or added on either side shifts starlimit and
    /// every field after the mismatch.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        PartnerId = bReader.ReadInt32();
        PartnerLv = bReader.ReadInt32();
        BaseAttribute = ConfigBinary.ReadStrings(bReader, cacheStr);
        ExpendExp = bReader.ReadInt32();
        RecycleMaterial = ConfigBinary.ReadStrings(bReader, cacheStr);
        playerAttr = ConfigBinary.ReadStrings(bReader, cacheStr);
        starlimit = bReader.ReadInt32();
    }
}
