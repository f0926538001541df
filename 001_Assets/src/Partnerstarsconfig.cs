/*
 * Holds one star row from the binary asset "Partnerstarsconfig" in a static dictionary keyed by
 * id, reached through Get. The dic getter loads the table on demand by handing Load the private
 * Read and an id selector. Export runs CollectStr and then Write, and Write and Read must visit
 * the eight fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the Partnerstarsconfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class Partnerstarsconfig : IGameConfig
{
    public int id;
    public int PartnerId;
    public int PartnerStar;
    public string[] IncreaseStarMaterial;
    public int StarStrongCoefficient;
    public int StarStrongCoefficient2;
    public string[] playerAttr;
    public int levellimit;

    /// <summary>
    /// Shared by all rows: Load receives it by ref, and both ReadStrings calls in Read are given
    /// it.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, Partnerstarsconfig> m_dic = null;
    public static Dictionary<int, Partnerstarsconfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<Partnerstarsconfig>("Partnerstarsconfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null for an unknown id, and also when the table failed to load.
    /// </summary>
    public static Partnerstarsconfig Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(Partnerstarsconfig), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Collects the two string-array fields, which are the only ones Write passes along with
    /// result.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, IncreaseStarMaterial);
        ConfigBinary.Collect(result, playerAttr);
    }

    /// <summary>
    /// Each int becomes four bytes, and the string arrays are written with result. That is why the
    /// two ReadStrings calls in Read sit at the same two positions.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(PartnerId);
        bWriter.Write(PartnerStar);
        ConfigBinary.WriteStrings(bWriter, result, IncreaseStarMaterial);
        bWriter.Write(StarStrongCoefficient);
        bWriter.Write(StarStrongCoefficient2);
        ConfigBinary.WriteStrings(bWriter, result, playerAttr);
        bWriter.Write(levellimit);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        PartnerId = bReader.ReadInt32();
        PartnerStar = bReader.ReadInt32();
        IncreaseStarMaterial = ConfigBinary.ReadStrings(bReader, cacheStr);
        StarStrongCoefficient = bReader.ReadInt32();
        StarStrongCoefficient2 = bReader.ReadInt32();
        playerAttr = ConfigBinary.ReadStrings(bReader, cacheStr);
        levellimit = bReader.ReadInt32();
    }
}
