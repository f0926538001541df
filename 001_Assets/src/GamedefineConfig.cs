/*
 * Holds one named definition as a pair of strings and lazily loads all of them from a binary asset
 * into a static dictionary keyed by the mDef string. Both fields go through the string pool.
 * CollectStr adds them to the export list, Write stores each as a pool index or an inline string,
 * and Read resolves them against cacheStr. Get returns null for unknown names without logging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

[Serializable]
public class GamedefineConfig : IGameConfig
{
	public string mDef;
	public string mValue;

    static private string[] cacheStr;

    /// <summary>
    /// Uses the default string comparer, so lookups by name are ordinal and case-sensitive.
    /// </summary>
    static public Dictionary<string, GamedefineConfig> m_dic = null;
    static public Dictionary<string, GamedefineConfig> dic
    {
        get
        {
           if (m_dic == null)
           {
              UnityEngine.TextAsset obj = TSingle<ConfigManager>.Instance.GetTextAsset("GamedefineConfig");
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
                 m_dic = new Dictionary<string, GamedefineConfig>(count);
                 for (int i = 0; i < count; ++i)
                 {
                     GamedefineConfig item = new GamedefineConfig();
                     item.Read(br);
                     // Keyed by mDef; a repeated name keeps the last record.
                     m_dic[item.mDef] = item;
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
        Type serializeType = Type.GetType("GamedefineConfig");
        string[][] all = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(serializeType, all, dic);
        return dic;
    }
	
	/// <summary>
	/// Unlike the integer-keyed tables, nothing is logged on a miss; the caller simply gets null.
	/// </summary>
	public static GamedefineConfig Get(string mKey)
	{
	    if(dic != null && dic.ContainsKey(mKey))
	        return dic[mKey];
	    
	    return null;
    }

    /// <summary>
    /// Both the name and the value go into the pool, so a value that equals another row's name
    /// shares a single pool entry.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(mDef) && !result.Contains(mDef))
        {
            result.Add(mDef);
        }
        if (!string.IsNullOrEmpty(mValue) && !result.Contains(mValue))
        {
            result.Add(mValue);
        }
    }

    /// <summary>
    /// There are no int fields, so each record is just two string markers: -1 for null or empty, a
    /// pool index, or -2 followed by the inline string.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        if (string.IsNullOrEmpty(mDef) || (!string.IsNullOrEmpty(mDef) && mDef.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(mDef);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(mDef);
            }
        }
        if (string.IsNullOrEmpty(mValue) || (!string.IsNullOrEmpty(mValue) && mValue.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(mValue);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(mValue);
            }
        }
    }
    /// <summary>
    /// Reads the two markers in Write's order; a non-negative marker indexes the pool read by the
    /// dic getter.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int ix = 0;
        len = bReader.ReadInt32();
        if (len == -2)
        {
            mDef = bReader.ReadString();
        }
        else if (len != -1)
        {
            mDef = cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            mValue = bReader.ReadString();
        }
        else if (len != -1)
        {
            mValue = cacheStr[len];
        }
    }
}
