/*
 * Holds role attribute rate records, six int fields each, loaded once from a binary config asset
 * into a dictionary keyed by id, or built from CSV text through dic_Serialize. Write and Read move
 * the same six fields in the same order, so the two stay in step.
 */
using Assets.Scripts.Config;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System;

[Serializable]
public class RoleAttrRate : IGameConfig
{
	public int id;
	public int attrid;
	public int rate;
	public int show;
	public int pvprate;
	public int mulpvprate;
    public static Dictionary<int, RoleAttrRate> m_dic = null;

    public static Dictionary<int, RoleAttrRate> dic
    {
        get
        {
            if (m_dic == null)
            {
                TextAsset _binary = TSingle<ConfigManager>.Instance.GetTextAsset("RoleAttrRate");

                if (_binary != null)
                {
                    Stream ms = new MemoryStream(_binary.bytes);
                    BinaryReader br = new BinaryReader(ms);
                    // The string table is read only to move past it; Read takes no strings from
                    // it.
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
                    m_dic = new Dictionary<int, RoleAttrRate>(len);
                    for (int i = 0; i < len; i++)
                    {
                        RoleAttrRate config = new RoleAttrRate();
                        config.Read(br);
                        // A repeated id keeps the last record.
                        m_dic[config.id] = config;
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

	
	/// <summary>
	/// Splits CSV text into rows, then lets CSVReader fill a new table for the type found by the
	/// name RoleAttrRate; nothing is stored in m_dic.
	/// </summary>
	public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> _table = new Dictionary<object, object>();	
        Type type = Type.GetType("RoleAttrRate");
        var _textTable = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, _textTable, _table);	
        return _table;
    }

    /// <summary>
    /// Returns null when the asset is missing or no record has that id; the first call causes
    /// loading.
    /// </summary>
    public static RoleAttrRate Get(int mKey)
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
        // Six Int32 values, 24 bytes per record, in the order Read expects.
        bWriter.Write(this.id);
        bWriter.Write(this.attrid);
        bWriter.Write(this.rate);
        bWriter.Write(this.show);
        bWriter.Write(this.pvprate);
        bWriter.Write(this.mulpvprate);
    }

    private void Read(BinaryReader bReader)
    {
        this.id = bReader.ReadInt32();
        this.attrid = bReader.ReadInt32();
        this.rate = bReader.ReadInt32();
        this.show = bReader.ReadInt32();
        this.pvprate = bReader.ReadInt32();
        this.mulpvprate = bReader.ReadInt32();
    }

    private static string[] cacheStr;
}
