using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the PlayerPhotoConfig table, keyed by Id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class PlayerPhotoConfig : IGameConfig
{
    public int Id;
    public int[] Iconid;
    public int BeginHead;

    private static string[] cacheStr;

    public static Dictionary<int, PlayerPhotoConfig> m_dic = null;
    public static Dictionary<int, PlayerPhotoConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<PlayerPhotoConfig>("PlayerPhotoConfig", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    public static PlayerPhotoConfig Get(int mKey)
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
        TSingle<CSVReader>.Instance.Read2(typeof(PlayerPhotoConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        ConfigBinary.WriteInts(bWriter, Iconid);
        bWriter.Write(BeginHead);
    }

    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        Iconid = ConfigBinary.ReadInts(bReader);
        BeginHead = bReader.ReadInt32();
    }
}
