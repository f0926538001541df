/*
 * Holds one row of a table keyed by key, mixing ints, single strings and one string array, and
 * converts it to and from a binary form that shares one string table across rows. The dic getter
 * reads that table first and then decodes every row through Read. On the writing side, CollectStr
 * collects distinct non-empty strings, including each element of canbuytitle, and Write stores
 * each string as an index into that list or inline when it is not there. The string array is
 * written as a count followed by one index per element, and Read rebuilds it the same way.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class Money : IGameConfig
{
	/// <summary>
	/// Dictionary key for the row; unlike the other tables, this one is keyed by key rather than
	/// id.
	/// </summary>
	public int key;
	public string icon;
	public string namekey;
	public int limittype;
	public int canbuy;
	/// <summary>
	/// Array of strings stored element by element; after loading, it is null when the stored count
	/// is zero.
	/// </summary>
	public string[] canbuytitle;
	public string buycompleted;
	public string cannotbuytips;
	public string dropeffect_folder;
	public string dropeffect_assets;
	public string describe;
	public int CanRecover;

    /// <summary>
    /// Shared string table for every Money row, filled during the dic load before rows are decoded.
    /// </summary>
    private static string[] cacheStr = null;

    public static Dictionary<int, Money> m_dic = null;
    public static Dictionary<int, Money> dic
    {
        get
        {
            if (m_dic == null)
            {
                // The load happens on first access only; a null asset leaves m_dic null, so later
                // accesses retry.
                TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("Money");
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
                    m_dic = new Dictionary<int, Money>(n);
                    for (int i = 0; i < n; i++)
                    {
                        Money item = new Money();
                        item.Read(br);
                        // Duplicate keys do not throw; the last row read with a given key wins.
                        m_dic[item.key] = item;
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
    /// Alternative construction from CSV text: cells are parsed and handed with the Money type to
    /// CSVReader.Read2, which fills outDic.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> outDic = new Dictionary<object, object>();
        Type t = System.Type.GetType("Money");
        var items = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, items, outDic);
        return outDic;
    }

    /// <summary>
    /// Returns null for an unknown key or when no table could be loaded.
    /// </summary>
    public static Money Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }

        return null;
    }

    /// <summary>
    /// Adds each non-empty string field to result once, in the order Write later visits them, so
    /// Write finds them by index. Example: icon "a", namekey "b" and describe "a" add "a" and "b".
    /// </summary>
    public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(icon) && !result.Contains(icon)) {
            result.Add(icon);
        }
        if (!string.IsNullOrEmpty(namekey) && !result.Contains(namekey)) {
            result.Add(namekey);
        }
        // Each array element is treated like a separate string field; null or empty elements are
        // skipped.
        int m_canbuytitle_Count = canbuytitle == null ? 0 : canbuytitle.Length;
        if (m_canbuytitle_Count > 0) {
            for (int i = 0; i < m_canbuytitle_Count; i++) {
                if (!string.IsNullOrEmpty(canbuytitle[i]) && !result.Contains(canbuytitle[i])) {
                    result.Add(canbuytitle[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(buycompleted) && !result.Contains(buycompleted)) {
            result.Add(buycompleted);
        }
        if (!string.IsNullOrEmpty(cannotbuytips) && !result.Contains(cannotbuytips)) {
            result.Add(cannotbuytips);
        }
        if (!string.IsNullOrEmpty(dropeffect_folder) && !result.Contains(dropeffect_folder)) {
            result.Add(dropeffect_folder);
        }
        if (!string.IsNullOrEmpty(dropeffect_assets) && !result.Contains(dropeffect_assets)) {
            result.Add(dropeffect_assets);
        }
        if (!string.IsNullOrEmpty(describe) && !result.Contains(describe)) {
            result.Add(describe);
        }
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(key);
        // A null or empty icon is written as -1, and Read leaves the field null for that marker.
        if (string.IsNullOrEmpty(icon) || (!string.IsNullOrEmpty(icon) && icon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(icon);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(icon);
            }
        }
        if (string.IsNullOrEmpty(namekey) || (!string.IsNullOrEmpty(namekey) && namekey.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(namekey);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(namekey);
            }
        }
        bWriter.Write(limittype);
        bWriter.Write(canbuy);
        // A null array and an empty array both write a count of 0. Each element then writes its
        // index in result, or -2 plus the inline string; no -1 marker is written per element.
        // Example: canbuytitle ["X", "Y"] with result ["X"] writes 2, 0, -2, "Y".
        int m_canbuytitleCount = canbuytitle == null ? 0 : canbuytitle.Length;
        bWriter.Write(m_canbuytitleCount);
        if (m_canbuytitleCount > 0)
        {
            for (int i = 0; i < m_canbuytitleCount; i++)
            {
                int index = result.IndexOf(canbuytitle[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(canbuytitle[i]);
                }
            }
        }
        if (string.IsNullOrEmpty(buycompleted) || (!string.IsNullOrEmpty(buycompleted) && buycompleted.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(buycompleted);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(buycompleted);
            }
        }
        if (string.IsNullOrEmpty(cannotbuytips) || (!string.IsNullOrEmpty(cannotbuytips) && cannotbuytips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(cannotbuytips);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(cannotbuytips);
            }
        }
        if (string.IsNullOrEmpty(dropeffect_folder) || (!string.IsNullOrEmpty(dropeffect_folder) && dropeffect_folder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(dropeffect_folder);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(dropeffect_folder);
            }
        }
        if (string.IsNullOrEmpty(dropeffect_assets) || (!string.IsNullOrEmpty(dropeffect_assets) && dropeffect_assets.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(dropeffect_assets);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(dropeffect_assets);
            }
        }
        if (string.IsNullOrEmpty(describe) || (!string.IsNullOrEmpty(describe) && describe.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(describe);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(describe);
            }
        }
        bWriter.Write(CanRecover);
    }

    /// <summary>
    /// Reads fields in the exact order Write emits them; any change to one method's order must be
    /// made in the other.
    /// </summary>
    void Read(BinaryReader bReader)
    {
        int nIndex = 0;
        int nValue = 0;
        key = bReader.ReadInt32();
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            icon = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            icon = cacheStr[nIndex];
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            namekey = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            namekey = cacheStr[nIndex];
        }
        limittype = bReader.ReadInt32();
        canbuy = bReader.ReadInt32();
        // The count is read first. A count of 0 or less allocates nothing, so canbuytitle stays
        // null. Example: count 2 followed by 0 and -2 "Y" gives [cacheStr[0], "Y"].
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            canbuytitle = new string[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                nValue = bReader.ReadInt32();
                if (nValue == -2)
                {
                    canbuytitle[i] = bReader.ReadString();
                }
                else if (nValue == -1)
                {
                    // A -1 element leaves that slot null and moves on to the next element.
                    continue;
                }
                else
                {
                    canbuytitle[i] = cacheStr[nValue];
                }
            }
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            buycompleted = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            buycompleted = cacheStr[nIndex];
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            cannotbuytips = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            cannotbuytips = cacheStr[nIndex];
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            dropeffect_folder = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            dropeffect_folder = cacheStr[nIndex];
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            dropeffect_assets = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            dropeffect_assets = cacheStr[nIndex];
        }
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            describe = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            describe = cacheStr[nIndex];
        }
        // CanRecover is the last int32 of the row; the next row's key follows it directly.
        CanRecover = bReader.ReadInt32();
    }
}
