/*
 * Holds one row of a fate guard level table and lazily loads the whole table from a binary asset
 * into a static dictionary keyed by Id. The asset uses a pooled-string layout: pool count and
 * strings, then record count and records. CollectStr adds Attribute and BuffId to the export
 * string list, Write encodes each record against that list, and Read decodes it in the same order
 * against cacheStr.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

[Serializable]
public class FateGuardLevelConfig : IGameConfig
{
	public int Id;
	public int FateGuardId;
	public int Level;
	public string Attribute;
	public int ExpNeed;
	public string BuffId;
	public int limitlv;
	public int grade;

    static private string[] cacheStr;

    static public Dictionary<int, FateGuardLevelConfig> m_dic = null;
    static public Dictionary<int, FateGuardLevelConfig> dic
    {
        get
        {
           // The asset is parsed only while m_dic is null. A missing asset leaves it null, so the
           // next access retries.
           if (m_dic == null)
           {
              UnityEngine.TextAsset obj = TSingle<ConfigManager>.Instance.GetTextAsset("FateGuardLevelConfig");
              if (obj != null)
              {
                 System.IO.Stream stream = new System.IO.MemoryStream(obj.bytes);
                 System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
                 int count = br.ReadInt32();
                 if (count > 0)
                 {
                     cacheStr = new string[count];
                     for (int i = 0; i < count; ++i)
                         cacheStr[i] = br.ReadString();
                 }
                 count = br.ReadInt32();
                 m_dic = new Dictionary<int, FateGuardLevelConfig>(count);
                 for (int i = 0; i < count; ++i)
                 {
                     FateGuardLevelConfig item = new FateGuardLevelConfig();
                     item.Read(br);
                     // Indexer assignment, so a repeated Id overwrites the earlier record instead
                     // of throwing.
                     m_dic[item.Id] = item;
                 }
                 br.Close();
                 stream.Close();
                 stream.Dispose();
                 br = null;
                 stream = null;
                 obj = null;
              }
           }

           return m_dic;
        }
    }
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dic = new Dictionary<object, object>();
        Type serializeType = Type.GetType("FateGuardLevelConfig");
        string[][] all = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(serializeType, all, dic);
        return dic;
    }
	
	/// <summary>
	/// Returns null for a missing key or an unloaded table, and logs an error only when the key is
	/// positive.
	/// </summary>
	public static FateGuardLevelConfig Get(int mKey)
	{
	    if(dic != null && dic.ContainsKey(mKey))
	        return dic[mKey];
	    
	    if(mKey > 0)
	        CSDebug.LogError("FateGuardLevelConfig中不存在mKey" + mKey);
	    return null;
    }

    public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(Attribute) && !result.Contains(Attribute))
        {
            result.Add(Attribute);
        }
        if (!string.IsNullOrEmpty(BuffId) && !result.Contains(BuffId))
        {
            result.Add(BuffId);
        }
    }

    /// <summary>
    /// The field order here is the file format: Id, FateGuardId, Level, Attribute marker, ExpNeed,
    /// BuffId marker, limitlv, grade. Each string marker is -1 when null or empty, its index in
    /// result, or -2 followed by the inline string. Read must stay in step with this order.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        bWriter.Write(FateGuardId);
        bWriter.Write(this.Level);
        if (string.IsNullOrEmpty(Attribute) || (!string.IsNullOrEmpty(Attribute) && Attribute.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(Attribute);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Attribute);
            }
        }
        bWriter.Write(ExpNeed);
        if (string.IsNullOrEmpty(BuffId) || (!string.IsNullOrEmpty(BuffId) && BuffId.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(BuffId);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(BuffId);
            }
        }
        bWriter.Write(limitlv);
        bWriter.Write(grade);
    }
    /// <summary>
    /// Decodes the fields in Write's order. A -1 marker leaves the string null, and any
    /// non-negative marker is an index into the pool loaded by the dic getter.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int ix = 0;
        Id = bReader.ReadInt32();
        FateGuardId = bReader.ReadInt32();
        this.Level = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len == -2)
        {
            Attribute = bReader.ReadString();
        }
        else if (len != -1)
        {
            Attribute = cacheStr[len];
        }
        ExpNeed = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len == -2)
        {
            BuffId = bReader.ReadString();
        }
        else if (len != -1)
        {
            BuffId = cacheStr[len];
        }
        limitlv = bReader.ReadInt32();
        grade = bReader.ReadInt32();
    }
}
