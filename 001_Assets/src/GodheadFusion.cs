/*
 * Loads fusion rows keyed by ID from a binary text asset into a static dictionary on first access,
 * and serves lookups by ID. Each row has a godhead id, a level, a coefficient, a list of attribute
 * entries and two experience values. The class only reads; the asset must follow the same layout
 * of string table, row count and rows as the other config tables.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class GodheadFusion
{
    public int ID;
    public int GodheadID;
    public int Level;
    public int StarUpCoefficient;
    public ConfigAttriInt[] StarUpAttr;
    public int NeedEXP;
    public int TotalEXP;
    private static string[] cacheStr = null;

    #region flag

    /// <summary>
    /// Stays null until a load succeeds, so Get returns null while the asset is missing.
    /// </summary>
    public static Dictionary<int, GodheadFusion> m_dic = null;
    public static Dictionary<int, GodheadFusion> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("GodheadFusion");
              if (text != null)
                {
                Stream memstr = new MemoryStream(text.bytes);
                BinaryReader reader = new BinaryReader(memstr);
                int strcount = reader.ReadInt32();
                if(strcount > 0)
                {
                    cacheStr = new string[strcount];
                    for(int i=0;i < strcount;i++)
                    {
                        cacheStr[i] = reader.ReadString();
                    }
                }
                int count = reader.ReadInt32();
                m_dic = new Dictionary<int, GodheadFusion>(count);
                for(int i=0;i < count;i++)
                {
                    GodheadFusion temp = new GodheadFusion();
                    temp.Read(reader);
                    // A repeated ID replaces the earlier row.
                    m_dic[temp.ID] = temp;
                }
                reader.Close();
                memstr.Close();
                memstr.Dispose();
                reader = null;
                memstr = null;
                text = null;
               }
            }
            return m_dic;
        }
    }
    public static GodheadFusion Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
            return dic[mKey];
        return null;
    }
    #endregion

    void Read(BinaryReader bReader)
    {
        int datalen = 0;
        int tempint = 0;
        ID = bReader.ReadInt32();
        GodheadID = bReader.ReadInt32();
        Level = bReader.ReadInt32();
        StarUpCoefficient = bReader.ReadInt32();
        // Each attribute entry begins with its own count of Int32 values; a count of 0 or less
        // leaves that entry null.
        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        StarUpAttr = new ConfigAttriInt[datalen];
        for (int i = 0; i < datalen; i++)
        {
            tempint = bReader.ReadInt32();
            if (tempint > 0)
            {
                StarUpAttr[i] = new ConfigAttriInt();
                for (int j = 0; j < tempint; j++)
                {
                    // The values fill type, attrtype and value in that order. Example: count 3
                    // followed by 4, 1 and 250 gives type 4, attrtype 1 and value 250; count 2
                    // leaves value at 0.
                    if (j == 0)
                    {
                        StarUpAttr[i].type = bReader.ReadInt32();
                    }
                    else if (j == 1)
                    {
                        StarUpAttr[i].attrtype = bReader.ReadInt32();
                    }
                    else if (j == 2)
                    {
                        StarUpAttr[i].value = bReader.ReadInt32();
                    }
                }
            }
        }
        }

        // The experience values follow the attribute list, so the list must be read in full first.
        NeedEXP = bReader.ReadInt32();
        TotalEXP = bReader.ReadInt32();
    }

}
