/*
 * Holds gift tree rows keyed by id and loads them lazily from a binary text asset. Each row has
 * integer levels and types, three integer skill lists and a list of material strings. CollectStr
 * gathers distinct strings into a list, Write stores each material as an index into that list or
 * as an inline string, and Read resolves the indices against cacheStr, the table stored at the
 * head of the asset. An index only resolves to the right string if that table was written in the
 * same order as the list given to Write.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class GiftTreeConfig : IGameConfig
{
    public int id;
    public int subid;
    public int giftlv;
    public int type;
    public int limitlv;
    public int[] preposeskill;
    public int[] originalskill;
    public int[] swapskill;
    public string[] giftmaterial;
    public int index;
    public int tree;
    public int needPrePoints;
    /// <summary>
    /// Static and shared by every row; Read indexes into it, so it must be loaded before any row is
    /// read.
    /// </summary>
    private static string[] cacheStr = null;

    #region flag

    public static Dictionary<int, GiftTreeConfig> m_dic = null;
    public static Dictionary<int, GiftTreeConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("GiftTreeConfig");
              if (text != null)
                {
                Stream memstr = new MemoryStream(text.bytes);
                BinaryReader reader = new BinaryReader(memstr);
                // When the count is zero or negative, no table is read and cacheStr keeps whatever
                // it held before.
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
                // The row count only sets the initial capacity; a negative count makes the
                // constructor throw.
                m_dic = new Dictionary<int, GiftTreeConfig>(count);
                for(int i=0;i < count;i++)
                {
                    GiftTreeConfig temp = new GiftTreeConfig();
                    temp.Read(reader);
                    // A repeated id replaces the earlier row, so the last one in the file wins.
                    m_dic[temp.id] = temp;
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
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> result = new Dictionary<object, object>();
        Type t = Type.GetType("GiftTreeConfig");
        string[][] temps = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, temps, result);
        return result;
    }

    /// <summary>
    /// Returns null both for an unknown id and when the asset could not be loaded.
    /// </summary>
    public static GiftTreeConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
            return dic[mKey];
        return null;
    }

    public void CollectStr(List<string> result)
    {
        // Skips null and empty entries and strings already listed, so the list holds each string
        // once; the Contains check makes the cost grow with the list size.
        int length = giftmaterial == null ? 0 : giftmaterial.Length;
        if(length > 0)
        {
            for(int i=0;i < length;i++)
            {
                if(!string.IsNullOrEmpty(giftmaterial[i]) && !result.Contains(giftmaterial[i]))
                {
                    result.Add(giftmaterial[i]);
                }
            }
        }
    }
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(subid);
        bWriter.Write(giftlv);
        bWriter.Write(type);
        bWriter.Write(limitlv);
        int tempLength = 0;
        // Each array is written as an Int32 length followed by its items; a null array is written
        // with length 0.
        tempLength = preposeskill == null ? 0 : preposeskill.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(preposeskill[i]);
            }
        }
        tempLength = originalskill == null ? 0 : originalskill.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(originalskill[i]);
            }
        }
        tempLength = swapskill == null ? 0 : swapskill.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(swapskill[i]);
            }
        }
        tempLength = giftmaterial == null ? 0 : giftmaterial.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                // Example: if a material sits at position 3 in result, the value 3 is written; a
                // material not in the list is written as -2 followed by the length-prefixed
                // string.
                int tempIndex = result.IndexOf(giftmaterial[i]);
                if (tempIndex >= 0)
                {
                   bWriter.Write(tempIndex);
                }
                else
                {
                   bWriter.Write(-2);
                   bWriter.Write(giftmaterial[i]);
                }
            }
        }
        bWriter.Write(index);
        bWriter.Write(tree);
        bWriter.Write(needPrePoints);
    }
    #endregion

    void Read(BinaryReader bReader)
    {
        int datalen = 0;
        int tempint = 0;
        id = bReader.ReadInt32();
        subid = bReader.ReadInt32();
        giftlv = bReader.ReadInt32();
        type = bReader.ReadInt32();
        limitlv = bReader.ReadInt32();
        datalen = bReader.ReadInt32();
        // A length of 0 leaves the array null rather than empty, so null and empty arrays both
        // read back as null.
        if (datalen > 0)
        {
        preposeskill = new int[datalen];
        for (int i = 0; i < datalen; i++)
        {
            preposeskill[i] = bReader.ReadInt32();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        originalskill = new int[datalen];
        for (int i = 0; i < datalen; i++)
        {
            originalskill[i] = bReader.ReadInt32();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        swapskill = new int[datalen];
        for (int i = 0; i < datalen; i++)
        {
            swapskill[i] = bReader.ReadInt32();
        }
        }

        datalen = bReader.ReadInt32();
        if(datalen > 0)
        {
        giftmaterial = new string[datalen];
        for (int i = 0; i < datalen; i++)
        {
            tempint = bReader.ReadInt32();
            // A tag of -2 means an inline string follows, -1 leaves the slot null, and any other
            // value is an index, so 3 yields cacheStr[3].
            if (tempint == -2)
            {
                 giftmaterial[i] = bReader.ReadString();
            }
            else if(tempint == -1)
            {
                continue;
            }
            else
            {
                giftmaterial[i] = cacheStr[tempint];
            }
        }
        }
        // These three fields come after the material list in Write, so they must be read last to
        // keep the stream aligned.
        index = bReader.ReadInt32();
        tree = bReader.ReadInt32();
        needPrePoints = bReader.ReadInt32();
    }

}
