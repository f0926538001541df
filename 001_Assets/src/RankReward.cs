/*
 * Handles static loading and binary encoding for a table keyed by id, where each row carries
 * minrank, maxrank and a string array reward. dic reads the string table into cacheStr, then reads
 * each record through Read. Each reward element is encoded on its own, as either its position in
 * the collected list or -2 followed by the text, so Write never emits -1 for an element.
 * CollectStr has to see the rows before Write for positions to be used instead of inline text.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public partial class RankReward : IGameConfig
{
    /// <summary>
    /// Read looks up non-negative element slots in this table.
    /// </summary>
    private static string[] cacheStr;
    static public Dictionary<int, RankReward> m_dic = null;
    #region IGameConfig_dic
    static public Dictionary<int, RankReward> dic
    {
        get
        {
            if (m_dic == null)
            {
                TextAsset srcTextAsset = TSingle<ConfigManager>.Instance.GetTextAsset("RankReward");
                if (srcTextAsset != null)
                {
                    System.IO.Stream stream = new MemoryStream(srcTextAsset.bytes);
                    BinaryReader bReader = new BinaryReader(stream);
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
                    m_dic = new Dictionary<int, RankReward>(length);
                    for (int i = 0; i < length; i++)
                    {
                        RankReward temp = new RankReward();
                        temp.Read(bReader);
                        // A repeated id keeps the last record read.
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
        Type t = Type.GetType("RankReward");
        string[][] b = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, b, d);
        return d;
    }
    #endregion

    #region IGameConfig
    static public RankReward Get(int mKey)
    {
        // Returns null for an id not in the table or when no asset was found.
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
        // Each non-empty element is added once, so the same text rewarded in several rows occupies
        // a single slot.
        int __lengthTime = (reward == null) ? 0 : reward.Length;
        if (__lengthTime > 0)
        {
            for (int i = 0; i < __lengthTime; i++)
            {
                if (!string.IsNullOrEmpty(reward[i]) && !result.Contains(reward[i]))
                {
                    result.Add(reward[i]);
                }
            }
        }
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(minrank);
        bWriter.Write(maxrank);
        // Writes a length prefix, then one slot code per element; a null array writes 0 elements.
        int __lengthReward = (reward == null) ? 0 : reward.Length;
        bWriter.Write(__lengthReward);
        if (__lengthReward > 0)
        {
            for (int i = 0; i < __lengthReward; i++)
            {
                // An element missing from result, such as an empty string that CollectStr skipped,
                // is written as -2 followed by the text inline.
                int indexReward = result.IndexOf(reward[i]);
                if (indexReward >= 0)
                {
                    bWriter.Write(indexReward);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(reward[i]);
                }
            }
        }
    }
    private void Read(BinaryReader bReader)
    {
        int temp = 0;//读数组的时候需要
        int indexString = 0;//读字符串用

        id = bReader.ReadInt32();
        minrank = bReader.ReadInt32();
        maxrank = bReader.ReadInt32();
        // A length of 0 leaves reward null; otherwise a new array of that length is filled slot by
        // slot.
        temp = bReader.ReadInt32();
        if (temp > 0)
        {
            reward = new String[temp];
            for (int i = 0; i < temp; i++)
            {
                // -2 reads the text inline. -1 would leave the element null, but Write never
                // writes -1 for an element.
                indexString = bReader.ReadInt32();
                if (indexString == -2)
                {
                    reward[i] = bReader.ReadString();
                }
                else if (indexString != -1)
                {
                    reward[i] = cacheStr[indexString];
                }
            }
        }
    }
    #endregion
}
