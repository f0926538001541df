/*
 * Holds one row of a table keyed by id, containing a string array and three ints, and converts it
 * to and from the shared binary format. The dic getter loads the string table and then the rows
 * through Read. CollectStr and Write cooperate so that array elements can be stored as indexes
 * into a common string list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class MoneyGift : IGameConfig
{
	public int id;
	/// <summary>
	/// String list stored as a count and one index per element; it stays null after loading when
	/// the count is zero.
	/// </summary>
	public string[] item;
	public int rechargeid;
	public int starttime;
	public int endtime;

    /// <summary>
    /// Filled by the dic getter before rows are read; Read resolves non-negative indexes against
    /// it.
    /// </summary>
    private static string[] cacheStr = null;

    public static Dictionary<int, MoneyGift> m_dic = null;
    public static Dictionary<int, MoneyGift> dic
    {
        get
        {
            if (m_dic == null)
            {
                TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("MoneyGift");
                if (text != null)
                {
                    Stream s = new MemoryStream(text.bytes);
                    BinaryReader br = new BinaryReader(s);
    
                    int nStr = br.ReadInt32();
                    if (nStr > 0)
                    {
                        cacheStr = new string[nStr];
                        for (int i = 0; i < nStr; i++)
                        {
                            cacheStr[i] = br.ReadString();
                        }
                    }
    
                    int n = br.ReadInt32();
                    m_dic = new Dictionary<int, MoneyGift>(n);
                    for (int i = 0; i < n; i++)
                    {
                        MoneyGift item = new MoneyGift();
                        item.Read(br);
                        // Rows are stored by id; repeated ids keep the last row read.
                        m_dic[item.id] = item;
                    }
                    br.Close();
                    s.Close();
                    s.Dispose();
                    br = null;
                    s = null;
                    text = null;
                }
            }

            return m_dic;
        }
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> outDic = new Dictionary<object, object>();
        Type t = System.Type.GetType("MoneyGift");
        var items = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, items, outDic);
        return outDic;
    }

    public static MoneyGift Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }

        return null;
    }

    /// <summary>
    /// Adds every non-empty element of item to result once; a null array adds nothing.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        int m_item_Count = item == null ? 0 : item.Length;
        if (m_item_Count > 0) {
            for (int i = 0; i < m_item_Count; i++) {
                if (!string.IsNullOrEmpty(item[i]) && !result.Contains(item[i])) {
                    result.Add(item[i]);
                }
            }
        }
    }

    /// <summary>
    /// Writes id, the element count, then each element as its index in result or as -2 followed by
    /// the string. Example: item ["p", "q"] with result ["q"] writes 2, -2, "p", 0. The three ints
    /// are written last.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        int m_itemCount = item == null ? 0 : item.Length;
        bWriter.Write(m_itemCount);
        if (m_itemCount > 0)
        {
            for (int i = 0; i < m_itemCount; i++)
            {
                int index = result.IndexOf(item[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(item[i]);
                }
            }
        }
        bWriter.Write(rechargeid);
        bWriter.Write(starttime);
        bWriter.Write(endtime);
    }

    /// <summary>
    /// Decodes in Write's order. A count of 0 or less leaves item null.
    /// </summary>
    void Read(BinaryReader bReader)
    {
        int nIndex = 0;
        int nValue = 0;
        id = bReader.ReadInt32();
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            item = new string[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                nValue = bReader.ReadInt32();
                if (nValue == -2)
                {
                    item[i] = bReader.ReadString();
                }
                else if (nValue == -1)
                {
                    // A -1 element keeps its slot null rather than shortening the array.
                    continue;
                }
                else
                {
                    item[i] = cacheStr[nValue];
                }
            }
        }
        // These three ints follow the array immediately, so the array must be fully consumed
        // first.
        rechargeid = bReader.ReadInt32();
        starttime = bReader.ReadInt32();
        endtime = bReader.ReadInt32();
    }
}
