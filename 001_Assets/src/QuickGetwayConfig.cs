/*
 * Holds one row of a config table and, statically, the whole table keyed by Id, which is loaded
 * from a binary text asset the first time dic is read. The dic getter reads a string table into
 * cacheStr, then a record count, then calls Read once per record. Read resolves string slots
 * against that cacheStr, so the string table must be loaded before any record. On the writing
 * side, CollectStr gathers this row's non-empty strings into a shared list, and Write emits each
 * string as its position in that list. Write and Read must list the fields in the same order and
 * with the same widths.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class QuickGetwayConfig : IGameConfig
{
    /// <summary>
    /// id
    /// </summary>
    public int Id;
    /// <summary>
    /// name
    /// </summary>
    public string Name;
    /// <summary>
    /// icon
    /// </summary>
    public string Icon;
    public string Describe;
    /// <summary>
    /// 技能ID
    /// </summary>
    public Int32[] FrameId;
    /// <summary>
    /// 是否触发
    /// </summary>
    public int IsTrigger;
    /// <summary>
    /// 触发功能
    /// </summary>
    public Int32[] TriggerId;

    /// <summary>
    /// String table for the current load. A non-negative slot read by Read is an index into this
    /// table. It is replaced only when the asset lists at least one string.
    /// </summary>
    private static string[] cacheStr;
    /// <summary>
    /// Stays null until a load succeeds, so when the asset is missing every access of dic tries to
    /// load it again.
    /// </summary>
    static public Dictionary<int, QuickGetwayConfig> m_dic = null;
    #region IGameConfig_dic
    static public Dictionary<int, QuickGetwayConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                // With no asset, the getter returns null and Get treats every key as absent.
                TextAsset srcTextAsset = TSingle<ConfigManager>.Instance.GetTextAsset("QuickGetwayConfig");
                if (srcTextAsset != null)
                {
                    System.IO.Stream stream = new MemoryStream(srcTextAsset.bytes);
                    BinaryReader bReader = new BinaryReader(stream);
                    // Asset layout: an int32 string count, that many length-prefixed strings, an
                    // int32 record count, then the records back to back in Write's format.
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
                    m_dic = new Dictionary<int, QuickGetwayConfig>(length);
                    for (int i = 0; i < length; i++)
                    {
                        QuickGetwayConfig temp = new QuickGetwayConfig();
                        temp.Read(bReader);
                        // The indexer assignment lets a later record with the same Id replace an
                        // earlier one instead of throwing; two rows with Id 5 leave only the
                        // second.
                        m_dic[temp.Id] = temp;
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
        // The bare name resolves because Type.GetType searches the calling assembly, and this
        // class sits outside any namespace. The parsed CSV cells and the empty dictionary then go
        // to CSVReader.Read2 to be filled.
        Type t = Type.GetType("QuickGetwayConfig");
        string[][] b = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, b, d);
        return d;
    }
    #endregion

    #region IGameConfig
    static public QuickGetwayConfig Get(int mKey)
    {
        // Returns null both for an absent key and when the table could not be loaded, so callers
        // must check.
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
        // Each non-empty string is added only once, so every distinct text gets one stable
        // position for Write's IndexOf lookups.
        if (!string.IsNullOrEmpty(Name) && !result.Contains(Name))
        {
            result.Add(Name);
        }
        if (!string.IsNullOrEmpty(Icon) && !result.Contains(Icon))
        {
            result.Add(Icon);
        }
        if (!string.IsNullOrEmpty(Describe) && !result.Contains(Describe))
        {
            result.Add(Describe);
        }
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        // Slot codes: -1 means null or empty and leaves the field null on read; a non-negative
        // value is a position in result; -2 is followed by the text inline. For example, "Sword"
        // at result[4] writes 4, and if it is absent the method writes -2 then "Sword".
        if (string.IsNullOrEmpty(Name) || (!string.IsNullOrEmpty(Name) && Name.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexName = result.IndexOf(Name);
            if (indexName >= 0)
            {
                bWriter.Write(indexName);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Name);
            }
        }
        if (string.IsNullOrEmpty(Icon) || (!string.IsNullOrEmpty(Icon) && Icon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexIcon = result.IndexOf(Icon);
            if (indexIcon >= 0)
            {
                bWriter.Write(indexIcon);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Icon);
            }
        }
        if (string.IsNullOrEmpty(Describe) || (!string.IsNullOrEmpty(Describe) && Describe.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int indexDescribe = result.IndexOf(Describe);
            if (indexDescribe >= 0)
            {
                bWriter.Write(indexDescribe);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Describe);
            }
        }
        // A null array is written as length 0, and Read then leaves the field null, so an empty
        // array comes back as null.
        int __lengthFrameId = (FrameId == null) ? 0 : FrameId.Length;
        bWriter.Write(__lengthFrameId);
        if (__lengthFrameId > 0)
        {
            for (int i = 0; i < __lengthFrameId; i++)
            {
                bWriter.Write(FrameId[i]);
            }
        }
        // IsTrigger sits between the two arrays; moving it here without moving it in Read shifts
        // every later value.
        bWriter.Write(IsTrigger);
        int __lengthTriggerId = (TriggerId == null) ? 0 : TriggerId.Length;
        bWriter.Write(__lengthTriggerId);
        if (__lengthTriggerId > 0)
        {
            for (int i = 0; i < __lengthTriggerId; i++)
            {
                bWriter.Write(TriggerId[i]);
            }
        }
    }
    private void Read(BinaryReader bReader)
    {
        int temp = 0;//读数组的时候需要
        int indexString = 0;//读字符串用

        Id = bReader.ReadInt32();
        indexString = bReader.ReadInt32();
        // A slot of -1 leaves Name null, and any other value besides -2 must be a valid index into
        // cacheStr.
        if (indexString == -2)
        {
            Name = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            Name = cacheStr[indexString];
        }

        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            Icon = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            Icon = cacheStr[indexString];
        }

        indexString = bReader.ReadInt32();
        if (indexString == -2)
        {
            Describe = bReader.ReadString();
        }
        else if (indexString != -1)
        {
            Describe = cacheStr[indexString];
        }

        // Array length prefix: 0 or a negative value leaves FrameId null and reads no elements.
        temp = bReader.ReadInt32();
        if (temp > 0)
        {
            FrameId = new Int32[temp];
            for (int i = 0; i < temp; i++)
            {
                FrameId[i] = bReader.ReadInt32();
            }
        }
        IsTrigger = bReader.ReadInt32();
        temp = bReader.ReadInt32();
        if (temp > 0)
        {
            TriggerId = new Int32[temp];
            for (int i = 0; i < temp; i++)
            {
                TriggerId[i] = bReader.ReadInt32();
            }
        }
    }
    #endregion
}
