/*
 * Holds one row of a table keyed by id, with integer limits and two strings, and caches the whole
 * table statically after the first access of dic. Loading reads a string table into cacheStr, then
 * a record count, and fills each row through Read, which resolves string slots against that table.
 * CollectStr and Write form the writing side. Strings gathered into the list are written as their
 * positions, and any text not found is written as a -2 marker followed by the text inline. Read
 * must consume fields in exactly Write's order.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class QuickPlay : IGameConfig
{
    /// <summary>
    /// id
    /// </summary>
    public int id;
    /// <summary>
    /// 购买次数上限
    /// </summary>
    public int buycount;
    /// <summary>
    /// 基础上限
    /// </summary>
    public int baseupperlimit;
    /// <summary>
    /// 需要达到的vip等级
    /// </summary>
    public int needlevel;
    /// <summary>
    /// 快速战斗次数需要的物品与数量
    /// </summary>
    public string need;
    /// <summary>
    /// 跳关卡需要的物品与数量
    /// </summary>
    public string skiplevelneed;

    private static string[] cacheStr;
    /// <summary>
    /// Null until the asset loads. When ids repeat, the last record read is the one kept.
    /// </summary>
    static public Dictionary<int, QuickPlay> m_dic = null;
    #region IGameConfig_dic
    static public Dictionary<int, QuickPlay> dic
    {
        get
        {
            if (m_dic == null)
            {
                TextAsset srcTextAsset = TSingle<ConfigManager>.Instance.GetTextAsset("QuickPlay");
                if (srcTextAsset != null)
                {
                    System.IO.Stream stream = new MemoryStream(srcTextAsset.bytes);
                    BinaryReader bReader = new BinaryReader(stream);
                    // The first int32 is the string count; a count of 0 skips the table and leaves
                    // cacheStr as it was.
                    int length = bReader.ReadInt32();
                    if (length > 0)
                    {
                        cacheStr = new string[length];
                        for (int i = 0; i < length; i++)
                        {
                            cacheStr[i] = bReader.ReadString();
                        }
                    }
                    length = bReader.ReadInt32();
                    // Capacity comes from the record count. A count of 0 gives an empty but
                    // non-null table, unlike a missing asset, which leaves the table null.
                    m_dic = new Dictionary<int, QuickPlay>(length);
                    for (int i = 0; i < length; i++)
                    {
                        QuickPlay temp = new QuickPlay();
                        temp.Read(bReader);
                        m_dic[temp.id] = temp;
                    }
                    bReader.Close();
                    stream.Close();
                    stream.Dispose();
                    bReader = null;
                    stream = null;
                    srcTextAsset = null;
                }
            }
            return m_dic;
        }
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> d = new Dictionary<object, object>();
        Type t = Type.GetType("QuickPlay");
        string[][] b = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, b, d);
        return d;
    }
    #endregion

    #region IGameConfig
    static public QuickPlay Get(int mKey)
    {
        // Reading dic here triggers the one-time load if it has not happened yet.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }
    #endregion

    #region IGameConfig2
    public void CollectStr(List<string> result)
    {
        // The order of the adds decides the positions. If need and skiplevelneed hold the same
        // text, they share one slot.
        if (!string.IsNullOrEmpty(need) && !result.Contains(need))
        {
            result.Add(need);
        }
        if (!string.IsNullOrEmpty(skiplevelneed) && !result.Contains(skiplevelneed))
        {
            result.Add(skiplevelneed);
        }
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        // The id and three limits are written as 4-byte integers, 16 bytes in all before the first
        // string slot, and Read repeats this order.
        bWriter.Write(id);
        bWriter.Write(buycount);
        bWriter.Write(baseupperlimit);
        bWriter.Write(needlevel);
        // A null or empty need writes -1 and is read back as null, so an empty string becomes null
        // after a round trip.
        if (string.IsNullOrEmpty(need) || (!string.IsNullOrEmpty(need) && need.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexNeed = result.IndexOf(need);
            if (indexNeed >= 0)
            {
                bWriter.Write(indexNeed);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(need);
            }
        }
        if (string.IsNullOrEmpty(skiplevelneed) || (!string.IsNullOrEmpty(skiplevelneed) && skiplevelneed.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexSkiplevelneed = result.IndexOf(skiplevelneed);
            if (indexSkiplevelneed >= 0)
            {
                bWriter.Write(indexSkiplevelneed);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(skiplevelneed);
            }
        }
    }
    private void Read(BinaryReader bReader)
    {
        int temp = 0;//读数组的时候需要
        int indexString = 0;//读字符串用

        id = bReader.ReadInt32();
        buycount = bReader.ReadInt32();
        baseupperlimit = bReader.ReadInt32();
        needlevel = bReader.ReadInt32();
        // The slot for need: -2 reads inline text, -1 leaves the field null, and anything else
        // indexes cacheStr; for example, 0 picks the table's first string.
        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            need = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            need = cacheStr[indexString];
        }

        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            skiplevelneed = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            skiplevelneed = cacheStr[indexString];
        }
    }
    #endregion
}
