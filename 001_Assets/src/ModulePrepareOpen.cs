/*
 * Holds one row of a small table keyed by id, with an int and three strings, and converts it to
 * and from the same binary scheme as the other config rows. The dic getter loads a shared string
 * table and then every row through Read. CollectStr builds the string list that Write indexes
 * into, and Read decodes fields in the same order Write writes them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class ModulePrepareOpen : IGameConfig
{
	/// <summary>
	/// Key used for the row in dic; a later row with the same id overwrites an earlier one during
	/// loading.
	/// </summary>
	public int id;
	public int openlv;
	public string openicon;
	public string opentitle;
	public string opentext;

    /// <summary>
    /// Shared by all rows of this class and filled by the dic getter before any Read runs.
    /// </summary>
    private static string[] cacheStr = null;

    public static Dictionary<int, ModulePrepareOpen> m_dic = null;
    public static Dictionary<int, ModulePrepareOpen> dic
    {
        get
        {
            if (m_dic == null)
            {
                // If the asset is unavailable, m_dic stays null, Get returns null, and the next
                // access retries the load.
                TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("ModulePrepareOpen");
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
    
                    // The string table must be read fully before this count, because the rows
                    // follow it directly in the stream.
                    int n = br.ReadInt32();
                    m_dic = new Dictionary<int, ModulePrepareOpen>(n);
                    for (int i = 0; i < n; i++)
                    {
                        ModulePrepareOpen item = new ModulePrepareOpen();
                        item.Read(br);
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

    /// <summary>
    /// Parses CSV text into cells and lets CSVReader.Read2 fill a fresh dictionary for this type;
    /// the binary cache in dic is left untouched.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> outDic = new Dictionary<object, object>();
        Type t = System.Type.GetType("ModulePrepareOpen");
        var items = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, items, outDic);
        return outDic;
    }

    public static ModulePrepareOpen Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }

        return null;
    }

    /// <summary>
    /// Adds openicon, opentitle and opentext to result when they are non-empty and not yet present.
    /// Example: titles "T" and "T" give one entry, not two.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(openicon) && !result.Contains(openicon)) {
            result.Add(openicon);
        }
        if (!string.IsNullOrEmpty(opentitle) && !result.Contains(opentitle)) {
            result.Add(opentitle);
        }
        if (!string.IsNullOrEmpty(opentext) && !result.Contains(opentext)) {
            result.Add(opentext);
        }
    }

    /// <summary>
    /// Writes id and openlv as int32, then each string as -1 for null or empty, its index in
    /// result, or -2 plus inline text. Example: with result ["I"], openicon "I" writes 0 and an
    /// empty opentext writes -1.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(openlv);
        if (string.IsNullOrEmpty(openicon) || (!string.IsNullOrEmpty(openicon) && openicon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(openicon);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(openicon);
            }
        }
        if (string.IsNullOrEmpty(opentitle) || (!string.IsNullOrEmpty(opentitle) && opentitle.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(opentitle);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(opentitle);
            }
        }
        if (string.IsNullOrEmpty(opentext) || (!string.IsNullOrEmpty(opentext) && opentext.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(opentext);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(opentext);
            }
        }
    }

    /// <summary>
    /// Reads id, openlv, then three string indexes. An index of -1 leaves the field null, so an
    /// empty string written out comes back as null.
    /// </summary>
    void Read(BinaryReader bReader)
    {
        int nIndex = 0;
        int nValue = 0;
        id = bReader.ReadInt32();
        openlv = bReader.ReadInt32();
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            openicon = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            // Looked up in cacheStr without a range check; a valid asset keeps every index below
            // the table size.
            openicon = cacheStr[nIndex];
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            opentitle = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            opentitle = cacheStr[nIndex];
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            opentext = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            opentext = cacheStr[nIndex];
        }
    }
}
