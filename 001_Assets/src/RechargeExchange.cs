/*
 * Lazily loads recharge exchange records from a binary config asset into a static dictionary keyed
 * by costmoney, and can also build a table from CSV text through dic_Serialize. Write and Read
 * move the same two floats in the same order.
 */
using Assets.Scripts.Config;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System;

[Serializable]
public partial class RechargeExchange : IGameConfig
{
    /// <summary>
    /// Stays null until the asset is found; if GetTextAsset returns null, every later access tries
    /// loading again and Get returns null.
    /// </summary>
    public static Dictionary<float, RechargeExchange> m_dic = null;

    public static Dictionary<float, RechargeExchange> dic
    {
        get
        {
            if (m_dic == null)
            {
                TextAsset _binary = TSingle<ConfigManager>.Instance.GetTextAsset("RechargeExchange");

                if (_binary != null)
                {
                    Stream ms = new MemoryStream(_binary.bytes);
                    BinaryReader br = new BinaryReader(ms);
                    // The asset starts with a string-table count and its strings, then a record
                    // count; the table is read even though Read takes no strings, so that the
                    // reader lands on the record count.
                    int len = br.ReadInt32();
                    if (len > 0)
                    {
                        cacheStr = new string[len];
                        for (int i = 0; i < len; i++)
                        {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    len = br.ReadInt32();
                    m_dic = new Dictionary<float, RechargeExchange>(len);
                    for (int i = 0; i < len; i++)
                    {
                        RechargeExchange config = new RechargeExchange();
                        config.Read(br);
                        // Keys use exact float equality, so Get(6f) finds a record only if its
                        // stored costmoney is exactly 6; a repeated costmoney overwrites the
                        // earlier record.
                        m_dic[config.costmoney] = config;
                    }
                    br.Close();
                    ms.Close();
                    ms.Dispose();
                    br = null;
                    ms = null;
                    _binary = null;
                }
            }

            return m_dic;
        }
    }

	
	public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> _table = new Dictionary<object, object>();	
        Type type = Type.GetType("RechargeExchange");
        var _textTable = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, _textTable, _table);	
        return _table;
    }

    public static RechargeExchange Get(float mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }

        return null;
    }

    public void CollectStr(List<string> result)
    {
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(costmoney);
        bWriter.Write(costmoney_en);
    }

    private void Read(BinaryReader bReader)
    {
        this.costmoney = bReader.ReadSingle();
        this.costmoney_en = bReader.ReadSingle();
    }

    private static string[] cacheStr;
}
