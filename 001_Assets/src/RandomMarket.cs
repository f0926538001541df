/*
 * Holds one row of a table keyed by id: a type, two strings, a purchase limit, an integer array
 * discount, and the integers hot, weight and index. dic loads the whole table once from a binary
 * asset, reading the string table into cacheStr before any record so that Read can resolve string
 * slots. Write is the matching encoder. Each string becomes a position in the list CollectStr
 * filled, -1 for null or empty, or -2 followed by the text inline; arrays are written as a length
 * followed by the elements. Write and Read must keep the same order.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class RandomMarket : IGameConfig
{
    /// <summary>
    /// id
    /// </summary>
    public int id;
    /// <summary>
    /// 类型
    /// </summary>
    public int type;
    /// <summary>
    /// 商品（竞技场使用，每行一条）
    /// </summary>
    public string commodity;
    /// <summary>
    /// 货币（竞技场使用，每行一条）
    /// </summary>
    public string money;
    /// <summary>
    /// 限购数量（竞技场使用，每行一条）
    /// </summary>
    public int limitnum;
    /// <summary>
    /// 折扣（竞技场使用，每行一条）
    /// </summary>
    public Int32[] discount;
    /// <summary>
    /// 热售（竞技场使用，每行一条）
    /// </summary>
    public int hot;
    /// <summary>
    /// weight and index close the record, after hot, and are read back in that order.
    /// </summary>
    public int weight;
    public int index;

    /// <summary>
    /// Read indexes into this table, so it must hold the strings of the asset being loaded.
    /// </summary>
    private static string[] cacheStr;
    static public Dictionary<int, RandomMarket> m_dic = null;
    #region IGameConfig_dic
    static public Dictionary<int, RandomMarket> dic
    {
        get
        {
            if (m_dic == null)
            {
                // The asset name passed to ConfigManager matches the class name; a null result
                // leaves the table unloaded.
                TextAsset srcTextAsset = TSingle<ConfigManager>.Instance.GetTextAsset("RandomMarket");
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
                    m_dic = new Dictionary<int, RandomMarket>(length);
                    for (int i = 0; i < length; i++)
                    {
                        RandomMarket temp = new RandomMarket();
                        temp.Read(bReader);
                        // Rows are keyed by id; a repeated id keeps the last row read.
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
        Type t = Type.GetType("RandomMarket");
        string[][] b = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, b, d);
        return d;
    }
    #endregion

    #region IGameConfig
    static public RandomMarket Get(int mKey)
    {
        // Returns null for an unknown id or when the asset could not be loaded.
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
        // commodity is added before money; equal texts share one slot.
        if (!string.IsNullOrEmpty(commodity) && !result.Contains(commodity))
        {
            result.Add(commodity);
        }
        if (!string.IsNullOrEmpty(money) && !result.Contains(money))
        {
            result.Add(money);
        }
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(type);
        // A null or empty commodity writes -1. Otherwise the method writes the text's position in
        // result, or -2 and the text inline if result does not contain it.
        if (string.IsNullOrEmpty(commodity) || (!string.IsNullOrEmpty(commodity) && commodity.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexCommodity = result.IndexOf(commodity);
            if (indexCommodity >= 0)
            {
                bWriter.Write(indexCommodity);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(commodity);
            }
        }
        if (string.IsNullOrEmpty(money) || (!string.IsNullOrEmpty(money) && money.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexMoney = result.IndexOf(money);
            if (indexMoney >= 0)
            {
                bWriter.Write(indexMoney);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(money);
            }
        }
        bWriter.Write(limitnum);
        // Writes a length prefix, then the values; a null array writes length 0. For example, {90,
        // 80} writes 2, 90, 80.
        int __lengthDiscount = (discount == null) ? 0 : discount.Length;
        bWriter.Write(__lengthDiscount);
        if (__lengthDiscount > 0)
        {
            for (int i = 0; i < __lengthDiscount; i++)
            {
                bWriter.Write(discount[i]);
            }
        }
        // hot, weight and index are three trailing int32 values that Read takes in this order.
        bWriter.Write(hot);
        bWriter.Write(weight);
        bWriter.Write(index);
    }
    private void Read(BinaryReader bReader)
    {
        int temp = 0;//读数组的时候需要
        int indexString = 0;//读字符串用

        id = bReader.ReadInt32();
        type = bReader.ReadInt32();
        // -2 means inline text, -1 leaves commodity null, and any other value indexes cacheStr.
        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            commodity = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            commodity = cacheStr[indexString];
        }

        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            money = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            money = cacheStr[indexString];
        }

        limitnum = bReader.ReadInt32();
        // A length of 0 leaves discount null.
        temp = bReader.ReadInt32();
        if (temp > 0)
        {
            discount = new Int32[temp];
            for (int i = 0; i < temp; i++)
            {
                discount[i] = bReader.ReadInt32();
            }
        }
        hot = bReader.ReadInt32();
        weight = bReader.ReadInt32();
        index = bReader.ReadInt32();
    }
    #endregion
}
