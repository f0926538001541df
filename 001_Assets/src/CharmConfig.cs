using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the CharmConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class CharmConfig : IGameConfig
{
    public int id;
    public int point;

    private static string[] cacheStr;

    public static Dictionary<int, CharmConfig> m_dic = null;
    public static Dictionary<int, CharmConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<CharmConfig>("CharmConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static CharmConfig Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(CharmConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(point);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        point = bReader.ReadInt32();
    }
}
