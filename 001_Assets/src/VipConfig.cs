/*
 * Holds one row of the VIP table, with a static dictionary keyed by VIPLv that ConfigBinary.Load
 * fills on the first access of dic. Write serialises a row alongside a shared string list. Read,
 * handed to Load, fills each row back in the same field order. CollectStr gathers the same three
 * string fields that Write passes to ConfigBinary. dic_Serialize builds a separate table from CSV
 * text through CSVReader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the VipConfig table, keyed by VIPLv. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class VipConfig : IGameConfig
{
    public int VIPLv;
    public int VIPRecharge;
    public int VipGiftLoot;
    public int BuyEnergyCount;
    public int BuyGoldCount;
    public int BuyDailyDungeonCount;
    public int BuyPVPCount;
    public string PrivilegeInfo;
    public string VipGiftLootPrice;
    public int CanSweep;
    public string[] VIPdaygift;
    public int BuyStoryDungeonCount;
    public int GuildBossTimes;

    /// <summary>
    /// String table passed by ref to Load and handed to every ConfigBinary.ReadString call, so all
    /// rows read their strings from the same table.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, VipConfig> m_dic = null;
    public static Dictionary<int, VipConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<VipConfig>("VipConfig", ref cacheStr, (row, br) => row.Read(br), row => row.VIPLv);
            }
            return m_dic;
        }
    }

    public static VipConfig Get(int mKey)
    {
        // Reading dic may trigger the load. An unknown level or a failed load gives null rather
        // than throwing.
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
        TSingle<CSVReader>.Instance.Read2(typeof(VipConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, PrivilegeInfo);
        ConfigBinary.Collect(result, VipGiftLootPrice);
        ConfigBinary.Collect(result, VIPdaygift);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        // A binary row carries no field names, so this order must match Read exactly; swapping two
        // writes shifts every later read.
        bWriter.Write(VIPLv);
        bWriter.Write(VIPRecharge);
        bWriter.Write(VipGiftLoot);
        bWriter.Write(BuyEnergyCount);
        bWriter.Write(BuyGoldCount);
        bWriter.Write(BuyDailyDungeonCount);
        bWriter.Write(BuyPVPCount);
        ConfigBinary.WriteString(bWriter, result, PrivilegeInfo);
        ConfigBinary.WriteString(bWriter, result, VipGiftLootPrice);
        bWriter.Write(CanSweep);
        ConfigBinary.WriteStrings(bWriter, result, VIPdaygift);
        bWriter.Write(BuyStoryDungeonCount);
        bWriter.Write(GuildBossTimes);
    }

    /// <summary>
    /// Private, and reached only through the lambda that dic gives to ConfigBinary.Load.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        VIPLv = bReader.ReadInt32();
        VIPRecharge = bReader.ReadInt32();
        VipGiftLoot = bReader.ReadInt32();
        BuyEnergyCount = bReader.ReadInt32();
        BuyGoldCount = bReader.ReadInt32();
        BuyDailyDungeonCount = bReader.ReadInt32();
        BuyPVPCount = bReader.ReadInt32();
        PrivilegeInfo = ConfigBinary.ReadString(bReader, cacheStr);
        VipGiftLootPrice = ConfigBinary.ReadString(bReader, cacheStr);
        CanSweep = bReader.ReadInt32();
        // VIPdaygift is the only array field, and ReadStrings pairs with the WriteStrings call in
        // Write.
        VIPdaygift = ConfigBinary.ReadStrings(bReader, cacheStr);
        BuyStoryDungeonCount = bReader.ReadInt32();
        GuildBossTimes = bReader.ReadInt32();
    }
}
