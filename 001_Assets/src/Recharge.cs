/*
 * Holds one row of a recharge table keyed by id, plus the static table that is loaded once from a
 * binary asset. A row mixes integers, a float price costmoney, five strings and returndiamond. The
 * dic getter reads the string table into cacheStr, then a record count, and builds each row
 * through Read, which decodes string slots against that table. CollectStr gathers the five strings
 * in field order, without duplicates, into the list whose positions Write emits. Write and Read
 * must agree on order and widths, including the 4-byte float.
 */
using System;
using System.Collections.Generic;
using System.IO;


using Assets.Scripts.Config;
using UnityEngine;

[Serializable]
public class Recharge : IGameConfig
{
    /// <summary>
    /// 元宝
    /// </summary>
    public int id;
    /// <summary>
    /// 钻石数量
    /// </summary>
    public int diamond;
    /// <summary>
    /// 扣除金额
    /// </summary>
    public float costmoney;
    /// <summary>
    /// 每日购买次数
    /// </summary>
    public int refreshnum;
    /// <summary>
    /// 额外赠送
    /// </summary>
    public int give;
    /// <summary>
    /// 类型
    /// </summary>
    public Int32 type;
    /// <summary>
    /// 道具名字
    /// </summary>
    public string itemname;
    /// <summary>
    /// 提示
    /// </summary>
    public string itemtips;
    /// <summary>
    /// 对应道具图片(只在客户端用)
    /// </summary>
    public string itemimg;
    /// <summary>
    /// productId uses the same slot encoding as the other strings: -1, a list position, or -2
    /// followed by the text.
    /// </summary>
    public string productId;
    /// <summary>
    /// 用于助战购买体力购买时候的产品id
    /// </summary>
    public string poppaceproductId;
    /// <summary>
    /// 首充后显示返利
    /// </summary>
    public int returndiamond;

    /// <summary>
    /// Read resolves every non-negative string slot against this table.
    /// </summary>
    private static string[] cacheStr;
    /// <summary>
    /// Stays null while the asset is missing; after a load, a repeated id keeps the last row read.
    /// </summary>
    static public Dictionary<int, Recharge> m_dic = null;
    #region IGameConfig_dic
    static public Dictionary<int, Recharge> dic
    {
        get
        {
            if (m_dic == null)
            {
                // When ConfigManager has no asset under this name, the getter returns null and
                // loading is retried on the next access.
                TextAsset srcTextAsset = TSingle<ConfigManager>.Instance.GetTextAsset("Recharge");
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
                    m_dic = new Dictionary<int, Recharge>(length);
                    for (int i = 0; i < length; i++)
                    {
                        Recharge temp = new Recharge();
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
        Type t = Type.GetType("Recharge");
        string[][] b = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, b, d);
        return d;
    }
    #endregion

    #region IGameConfig
    static public Recharge Get(int mKey)
    {
        // Returns null for an unknown id or an unloaded table, so callers must check before
        // reading price or product fields.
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
        // The strings are collected in declaration order. An identical text in two fields, such as
        // the same productId and poppaceproductId, takes one slot.
        if (!string.IsNullOrEmpty(itemname) && !result.Contains(itemname))
        {
            result.Add(itemname);
        }
        if (!string.IsNullOrEmpty(itemtips) && !result.Contains(itemtips))
        {
            result.Add(itemtips);
        }
        if (!string.IsNullOrEmpty(itemimg) && !result.Contains(itemimg))
        {
            result.Add(itemimg);
        }
        if (!string.IsNullOrEmpty(productId) && !result.Contains(productId))
        {
            result.Add(productId);
        }
        if (!string.IsNullOrEmpty(poppaceproductId) && !result.Contains(poppaceproductId))
        {
            result.Add(poppaceproductId);
        }
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(diamond);
        // costmoney is a float written as 4 bytes, so Read uses ReadSingle at the same position;
        // reading those bytes as an int would keep the byte count right but give a wrong value.
        bWriter.Write(costmoney);
        bWriter.Write(refreshnum);
        bWriter.Write(give);
        // type is declared Int32, the same type as int, so it takes 4 bytes like its neighbours.
        bWriter.Write(type);
        // A null or empty itemname writes -1. Otherwise the method writes its position in result,
        // or -2 and the text inline if the text is absent.
        if (string.IsNullOrEmpty(itemname) || (!string.IsNullOrEmpty(itemname) && itemname.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexItemname = result.IndexOf(itemname);
            if (indexItemname >= 0)
            {
                bWriter.Write(indexItemname);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(itemname);
            }
        }
        if (string.IsNullOrEmpty(itemtips) || (!string.IsNullOrEmpty(itemtips) && itemtips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexItemtips = result.IndexOf(itemtips);
            if (indexItemtips >= 0)
            {
                bWriter.Write(indexItemtips);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(itemtips);
            }
        }
        if (string.IsNullOrEmpty(itemimg) || (!string.IsNullOrEmpty(itemimg) && itemimg.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexItemimg = result.IndexOf(itemimg);
            if (indexItemimg >= 0)
            {
                bWriter.Write(indexItemimg);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(itemimg);
            }
        }
        if (string.IsNullOrEmpty(productId) || (!string.IsNullOrEmpty(productId) && productId.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexProductId = result.IndexOf(productId);
            if (indexProductId >= 0)
            {
                bWriter.Write(indexProductId);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(productId);
            }
        }
        if (string.IsNullOrEmpty(poppaceproductId) || (!string.IsNullOrEmpty(poppaceproductId) && poppaceproductId.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexPoppaceproductId = result.IndexOf(poppaceproductId);
            if (indexPoppaceproductId >= 0)
            {
                bWriter.Write(indexPoppaceproductId);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(poppaceproductId);
            }
        }
        // returndiamond is the last field, read after the five string slots.
        bWriter.Write(returndiamond);
    }
    private void Read(BinaryReader bReader)
    {
        int temp = 0;//读数组的时候需要
        int indexString = 0;//读字符串用

        id = bReader.ReadInt32();
        diamond = bReader.ReadInt32();
        // Must stay ReadSingle to match the float written for costmoney.
        costmoney = bReader.ReadSingle();
        refreshnum = bReader.ReadInt32();
        give = bReader.ReadInt32();
        type = bReader.ReadInt32();
        // Each string slot: -2 reads inline text, -1 leaves the field null, and any other value
        // indexes cacheStr; for example, 2 gives cacheStr[2].
        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            itemname = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            itemname = cacheStr[indexString];
        }

        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            itemtips = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            itemtips = cacheStr[indexString];
        }

        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            itemimg = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            itemimg = cacheStr[indexString];
        }

        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            productId = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            productId = cacheStr[indexString];
        }

        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            poppaceproductId = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            poppaceproductId = cacheStr[indexString];
        }
        returndiamond = bReader.ReadInt32();
    }
    #endregion
}
