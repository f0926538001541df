/*
 * Holds one chest's settings for two draw kinds, one set of fields prefixed Partner and one
 * prefixed Fate. The whole table is loaded once from a binary asset into a static dictionary keyed
 * by id. CollectStr gathers the nine string fields into a shared list, Write encodes them against
 * it in field order, and Read decodes the same sequence against cacheStr.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the ChestConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class ChestConfig : IGameConfig
{
    public int id;
    public string PartnerConfig;
    public string PartnerLoot;
    public int PartnerFree;
    public string PartnerProtect;
    public string PartnerNewProtect;
    public string Partner10Protect;
    public string FateConfig;
    public string FateLoot;
    public int FateFree;
    public string FateProtect;
    public string FateNewProtect;

    private static string[] cacheStr;

    public static Dictionary<int, ChestConfig> m_dic = null;
    public static Dictionary<int, ChestConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<ChestConfig>("ChestConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null when the table could not be loaded or holds no row with this id.
    /// </summary>
    public static ChestConfig Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(ChestConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// The two int fields, PartnerFree and FateFree, are the only ones left out, since they hold no
    /// text.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, PartnerConfig);
        ConfigBinary.Collect(result, PartnerLoot);
        ConfigBinary.Collect(result, PartnerProtect);
        ConfigBinary.Collect(result, PartnerNewProtect);
        ConfigBinary.Collect(result, Partner10Protect);
        ConfigBinary.Collect(result, FateConfig);
        ConfigBinary.Collect(result, FateLoot);
        ConfigBinary.Collect(result, FateProtect);
        ConfigBinary.Collect(result, FateNewProtect);
    }

    /// <summary>
    /// The layout interleaves ints and strings: id, two strings, PartnerFree, five strings,
    /// FateFree, then two strings. Read must follow this sequence exactly. Moving PartnerFree after
    /// PartnerProtect in one method only would make the reader take string data as the int and
    /// shift every later field.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        ConfigBinary.WriteString(bWriter, result, PartnerConfig);
        ConfigBinary.WriteString(bWriter, result, PartnerLoot);
        // Written as a raw 4-byte int and matched by ReadInt32 in Read.
        bWriter.Write(PartnerFree);
        ConfigBinary.WriteString(bWriter, result, PartnerProtect);
        ConfigBinary.WriteString(bWriter, result, PartnerNewProtect);
        ConfigBinary.WriteString(bWriter, result, Partner10Protect);
        ConfigBinary.WriteString(bWriter, result, FateConfig);
        ConfigBinary.WriteString(bWriter, result, FateLoot);
        bWriter.Write(FateFree);
        ConfigBinary.WriteString(bWriter, result, FateProtect);
        ConfigBinary.WriteString(bWriter, result, FateNewProtect);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        PartnerConfig = ConfigBinary.ReadString(bReader, cacheStr);
        PartnerLoot = ConfigBinary.ReadString(bReader, cacheStr);
        PartnerFree = bReader.ReadInt32();
        PartnerProtect = ConfigBinary.ReadString(bReader, cacheStr);
        PartnerNewProtect = ConfigBinary.ReadString(bReader, cacheStr);
        Partner10Protect = ConfigBinary.ReadString(bReader, cacheStr);
        FateConfig = ConfigBinary.ReadString(bReader, cacheStr);
        FateLoot = ConfigBinary.ReadString(bReader, cacheStr);
        FateFree = bReader.ReadInt32();
        FateProtect = ConfigBinary.ReadString(bReader, cacheStr);
        FateNewProtect = ConfigBinary.ReadString(bReader, cacheStr);
    }
}
