/*
 * Loads godhead level-up rows keyed by ID from a binary text asset into a static dictionary on
 * first access, and serves lookups by ID. Each row has a godhead id, a level, a list of attribute
 * entries, a cost string and an integer grade. The cost string is either inline or an index into
 * the string table at the head of the asset.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class GodheadLevelUp
{
    public int ID;
    public int GodheadID;
    public int GodheadLevel;
    public ConfigAttriInt[] Attr;
    public string LevelUpCost;
    public int grade;
    private static string[] cacheStr = null;

    #region flag

    /// <summary>
    /// Stays null until a load succeeds, so each access retries while the asset is missing.
    /// </summary>
    public static Dictionary<int, GodheadLevelUp> m_dic = null;
    public static Dictionary<int, GodheadLevelUp> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("GodheadLevelUp");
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
                m_dic = new Dictionary<int, GodheadLevelUp>(count);
                for(int i=0;i < count;i++)
                {
                    GodheadLevelUp temp = new GodheadLevelUp();
                    temp.Read(reader);
                    // Rows are keyed by ID, and a later row with the same ID replaces the earlier
                    // one.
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
    public static GodheadLevelUp Get(int mKey)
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
        GodheadLevel = bReader.ReadInt32();
        // A length of 0 leaves Attr null rather than empty.
        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        Attr = new ConfigAttriInt[datalen];
        for (int i = 0; i < datalen; i++)
        {
            // Each entry starts with its own value count; the values fill type, attrtype and value
            // in order, and a count of 0 or less leaves the entry null.
            tempint = bReader.ReadInt32();
            if (tempint > 0)
            {
                Attr[i] = new ConfigAttriInt();
                for (int j = 0; j < tempint; j++)
                {
                    if (j == 0)
                    {
                        Attr[i].type = bReader.ReadInt32();
                    }
                    else if (j == 1)
                    {
                        Attr[i].attrtype = bReader.ReadInt32();
                    }
                    else if (j == 2)
                    {
                        Attr[i].value = bReader.ReadInt32();
                    }
                }
            }
        }
        }

        // The cost uses the same tag as other strings: -2 means inline, -1 leaves it null, and any
        // other value indexes cacheStr.
        tempint = bReader.ReadInt32();
        if (tempint == -2)
        {
            LevelUpCost = bReader.ReadString();
        }
        else if(tempint == -1)
        {
        }
        else
        {
            LevelUpCost = cacheStr[tempint];
        }
        // grade is the last field, so it is read only after the cost string has been consumed.
        grade = bReader.ReadInt32();
    }

}
