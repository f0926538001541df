/*
 * Loads per-role, per-level base attribute records from a binary config asset into a static
 * dictionary keyed by Id on first access to dic. Each record reads three ints and then an array of
 * attribute triples through Read; Get returns null for an unknown Id or a missing asset.
 */
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System;

[Serializable]
public class RoleLevelAttrConfig
{
	public int Id;
	public int RoleId;
	public int Level;
	/// <summary>
	/// Entries whose stored length is zero or less stay null.
	/// </summary>
	public ConfigAttriInt[] BaseAttribute;
    public static Dictionary<int, RoleLevelAttrConfig> m_dic = null;

    public static Dictionary<int, RoleLevelAttrConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                TextAsset _binary = TSingle<ConfigManager>.Instance.GetTextAsset("RoleLevelAttrConfig");

                if (_binary != null)
                {
                    Stream ms = new MemoryStream(_binary.bytes);
                    BinaryReader br = new BinaryReader(ms);
                    // The string table precedes the records; these records read no strings from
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
                    m_dic = new Dictionary<int, RoleLevelAttrConfig>(len);
                    for (int i = 0; i < len; i++)
                    {
                        RoleLevelAttrConfig config = new RoleLevelAttrConfig();
                        config.Read(br);
                        // A repeated Id keeps the last record read.
                        m_dic[config.Id] = config;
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
    /// Goes through dic, so the first call loads the asset.
    /// </summary>
    public static RoleLevelAttrConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }

        return null;
    }

    private void Read(BinaryReader bReader)
    {
        int outlen = 0;
        int len = 0;
        this.Id = bReader.ReadInt32();
        this.RoleId = bReader.ReadInt32();
        this.Level = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.BaseAttribute = new ConfigAttriInt[len];
            for (int n = 0; n < len; n++)
            {
                // Each entry stores its own value count before the values; positions 0, 1 and 2
                // fill type, attrtype and value in that order, so a count of 2 sets type and
                // attrtype and leaves value at its default.
                outlen = bReader.ReadInt32();
                if (outlen > 0)
                {
                    this.BaseAttribute[n] = new ConfigAttriInt();
                    for (int i = 0; i < outlen; i++)
                    {		
                        if (i == 0)
                        {
                            this.BaseAttribute[n].type = bReader.ReadInt32();
                        }
                        else if (i == 1)
                        {
                            this.BaseAttribute[n].attrtype = bReader.ReadInt32();
                        }
                        else if (i == 2)
                        {
                            this.BaseAttribute[n].value = bReader.ReadInt32();
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Filled by the dic getter; no field of this class reads from it.
    /// </summary>
    private static string[] cacheStr;
}
