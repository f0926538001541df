/*
 * Holds one row of a table of int and string settings keyed by id, and converts rows to and from a
 * compact binary form. The static dic getter loads the whole table once from a binary text asset:
 * it reads a shared string table first, then calls Read for each row, which resolves string fields
 * either from that table or from inline text. On the writing side, CollectStr gathers distinct
 * non-empty strings into a list, and Write then encodes each string field as an index into that
 * list. Read must consume fields in exactly the order Write emits them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class ModuleOpenCondition : IGameConfig
{
	public int id;
	public int conditiontype;
	public int conditionvalue;
	public int conditionvalue2;
	public string conditiontips;
	public string opentips;
	public int onmaininterface;
	public int openannounce;
	public int FrameId;
	public string Path;
	public int FrameId2;
	public string ToIcon;

    /// <summary>
    /// String table from the loaded asset, shared by every instance. Read indexes into it, so it
    /// must be filled before any Read call; the dic getter does this by reading it first. When the
    /// asset holds zero strings, it is left as it was.
    /// </summary>
    private static string[] cacheStr = null;

    /// <summary>
    /// Backing store for dic, null until a load succeeds. Because it is public, setting it back to
    /// null makes the next dic access reload from the asset.
    /// </summary>
    public static Dictionary<int, ModuleOpenCondition> m_dic = null;
    public static Dictionary<int, ModuleOpenCondition> dic
    {
        get
        {
            // The load runs only while nothing is loaded, so a missing asset leaves m_dic null and
            // the next access tries again.
            if (m_dic == null)
            {
                TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("ModuleOpenCondition");
                if (text != null)
                {
                    // Asset layout: an int32 string count, that many length-prefixed strings, an
                    // int32 row count, then the rows in the order Read expects.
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
                    m_dic = new Dictionary<int, ModuleOpenCondition>(n);
                    for (int i = 0; i < n; i++)
                    {
                        ModuleOpenCondition item = new ModuleOpenCondition();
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
    /// Builds rows from CSV text rather than the binary asset. The text is split into cells and
    /// passed to CSVReader.Read2 together with this class's runtime type, and Read2 fills outDic;
    /// this instance's own fields are not touched.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> outDic = new Dictionary<object, object>();
        Type t = System.Type.GetType("ModuleOpenCondition");
        var items = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, items, outDic);
        return outDic;
    }

    /// <summary>
    /// Returns the row for mKey, or null when the key is absent or the table could not be loaded.
    /// The first call triggers the load.
    /// </summary>
    public static ModuleOpenCondition Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }

        return null;
    }

    /// <summary>
    /// Appends each non-empty string field that result does not already contain, in field order.
    /// Example: with conditiontips "A", opentips "A" and Path "B", an empty list ends as ["A",
    /// "B"].
    /// </summary>
    public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(conditiontips) && !result.Contains(conditiontips)) {
            result.Add(conditiontips);
        }
        if (!string.IsNullOrEmpty(opentips) && !result.Contains(opentips)) {
            result.Add(opentips);
        }
        if (!string.IsNullOrEmpty(Path) && !result.Contains(Path)) {
            result.Add(Path);
        }
        if (!string.IsNullOrEmpty(ToIcon) && !result.Contains(ToIcon)) {
            result.Add(ToIcon);
        }
    }

    /// <summary>
    /// Each string field becomes one int32: -1 for null or empty, its position in result when
    /// found, or -2 followed by the inline string. Example: with result ["A", "B"], Path "B" writes
    /// 1, and ToIcon "C" writes -2 then "C".
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(conditiontype);
        bWriter.Write(conditionvalue);
        bWriter.Write(conditionvalue2);
        if (string.IsNullOrEmpty(conditiontips) || (!string.IsNullOrEmpty(conditiontips) && conditiontips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(conditiontips);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(conditiontips);
            }
        }
        if (string.IsNullOrEmpty(opentips) || (!string.IsNullOrEmpty(opentips) && opentips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(opentips);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(opentips);
            }
        }
        bWriter.Write(onmaininterface);
        bWriter.Write(openannounce);
        bWriter.Write(FrameId);
        if (string.IsNullOrEmpty(Path) || (!string.IsNullOrEmpty(Path) && Path.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(Path);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Path);
            }
        }
        bWriter.Write(FrameId2);
        if (string.IsNullOrEmpty(ToIcon) || (!string.IsNullOrEmpty(ToIcon) && ToIcon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(ToIcon);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(ToIcon);
            }
        }
    }

    void Read(BinaryReader bReader)
    {
        int nIndex = 0;
        int nValue = 0;
        id = bReader.ReadInt32();
        conditiontype = bReader.ReadInt32();
        conditionvalue = bReader.ReadInt32();
        conditionvalue2 = bReader.ReadInt32();
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            conditiontips = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            // The index is not bounds-checked, so it must fall within the string table loaded by
            // dic.
            conditiontips = cacheStr[nIndex];
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            opentips = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            opentips = cacheStr[nIndex];
        }
        onmaininterface = bReader.ReadInt32();
        openannounce = bReader.ReadInt32();
        FrameId = bReader.ReadInt32();
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            Path = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            Path = cacheStr[nIndex];
        }
        FrameId2 = bReader.ReadInt32();
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            ToIcon = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            ToIcon = cacheStr[nIndex];
        }
    }
}
