using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the CharmRewardsConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class CharmRewardsConfig : IGameConfig
{
    public int id;
    public int point;
    public string[] rewards;

    private static string[] cacheStr;

    public static Dictionary<int, CharmRewardsConfig> m_dic = null;
    public static Dictionary<int, CharmRewardsConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<CharmRewardsConfig>("CharmRewardsConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static CharmRewardsConfig Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(CharmRewardsConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, rewards);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(point);
        ConfigBinary.WriteStrings(bWriter, result, rewards);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        point = bReader.ReadInt32();
        rewards = ConfigBinary.ReadStrings(bReader, cacheStr);
    }
}
