/*
 * Loads godhead group rows keyed by GroupID from a binary text asset the first time the dictionary
 * is accessed, and serves lookups by GroupID. A row lists member godhead ids, an integer, a list
 * of attribute entries and a group name. The name is either inline or an index into the string
 * table read at the head of the asset, so that table has to be loaded before any row.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class GodheadGroup
{
    public int GroupID;
    public int[] GodheadID;
    public int Attr_2;
    public ConfigAttriInt[] Attr_3;
    public string GroupName;
    /// <summary>
    /// String table read once from the head of the asset; GroupName indices point into it.
    /// </summary>
    private static string[] cacheStr = null;

    #region flag

    public static Dictionary<int, GodheadGroup> m_dic = null;
    public static Dictionary<int, GodheadGroup> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("GodheadGroup");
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
                m_dic = new Dictionary<int, GodheadGroup>(count);
                for(int i=0;i < count;i++)
                {
                    GodheadGroup temp = new GodheadGroup();
                    temp.Read(reader);
                    // A later row with the same GroupID replaces the earlier one.
                    m_dic[temp.GroupID] = temp;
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

    /// <summary>
    /// Returns null for an unknown group, and also when the asset could not be loaded.
    /// </summary>
    public static GodheadGroup Get(int mKey)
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
        GroupID = bReader.ReadInt32();
        // A member list of length 0 leaves GodheadID null rather than empty.
        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        GodheadID = new int[datalen];
        for (int i = 0; i < datalen; i++)
        {
            GodheadID[i] = bReader.ReadInt32();
        }
        }

        Attr_2 = bReader.ReadInt32();
        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        Attr_3 = new ConfigAttriInt[datalen];
        for (int i = 0; i < datalen; i++)
        {
            // Each entry gives its own count of values, which fill type, attrtype and value in
            // that order; a count of 0 or less leaves the entry null. Example: count 3 followed by
            // 2, 7 and 40 gives type 2, attrtype 7 and value 40.
            tempint = bReader.ReadInt32();
            if (tempint > 0)
            {
                Attr_3[i] = new ConfigAttriInt();
                for (int j = 0; j < tempint; j++)
                {
                    if (j == 0)
                    {
                        Attr_3[i].type = bReader.ReadInt32();
                    }
                    else if (j == 1)
                    {
                        Attr_3[i].attrtype = bReader.ReadInt32();
                    }
                    else if (j == 2)
                    {
                        Attr_3[i].value = bReader.ReadInt32();
                    }
                }
            }
        }
        }

        // A tag of -2 means the name follows inline, -1 leaves GroupName null, and any other value
        // indexes cacheStr, so 0 gives its first string.
        tempint = bReader.ReadInt32();
        if (tempint == -2)
        {
            GroupName = bReader.ReadString();
        }
        else if(tempint == -1)
        {
        }
        else
        {
            GroupName = cacheStr[tempint];
        }
    }

}
