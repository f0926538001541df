using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the PlayerEXP table, keyed by level. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class PlayerEXP : IGameConfig
{
    public int level;
    public int expneed;
    public int getmoney;
    public int IncreaseExpPerMin;

    private static string[] cacheStr;

    public static Dictionary<int, PlayerEXP> m_dic = null;
    public static Dictionary<int, PlayerEXP> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<PlayerEXP>("PlayerEXP", ref cacheStr, (row, br) => row.Read(br), row => row.level);
            }
            return m_dic;
        }
    }

    public static PlayerEXP Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(PlayerEXP), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(level);
        bWriter.Write(expneed);
        bWriter.Write(getmoney);
        bWriter.Write(IncreaseExpPerMin);
    }

    private void Read(BinaryReader bReader)
    {
        level = bReader.ReadInt32();
        expneed = bReader.ReadInt32();
        getmoney = bReader.ReadInt32();
        IncreaseExpPerMin = bReader.ReadInt32();
    }
}
