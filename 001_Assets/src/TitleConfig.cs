using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config.vo;

/// <summary>
/// Row of the TitleConfig table, keyed by Id. Load-only: rows come from the packed asset alone.
/// </summary>
[Serializable]
public class TitleConfig
{
    public int Id;
    public int Type;
    public int Level;
    public int[] Key;
    public ConfigAttriInt[] Attribute;

    private static string[] cacheStr;

    public static Dictionary<int, TitleConfig> m_dic = null;
    public static Dictionary<int, TitleConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<TitleConfig>("TitleConfig", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    public static TitleConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        Type = bReader.ReadInt32();
        Level = bReader.ReadInt32();
        Key = ConfigBinary.ReadInts(bReader);
        Attribute = ConfigBinary.ReadAttris(bReader);
    }
}
