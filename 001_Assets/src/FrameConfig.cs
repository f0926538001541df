/*
 * Holds one frame config row (a path string, an int array and several int values) and lazily loads
 * all rows from a binary asset into a static dictionary keyed by mId. The asset opens with a
 * string pool that Read uses to resolve mPath by index. On the export side, CollectStr contributes
 * mPath to the list that Write indexes into.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

[Serializable]
public class FrameConfig : IGameConfig
{
	public int mId;
	public string mPath;
	public int needframe;
	public int[] moneytype;
	public int isShowUpon;
	public int isStopNavigate;
	public int isShowMainUI;
	public int explainid;

    static private string[] cacheStr;

    static public Dictionary<int, FrameConfig> m_dic = null;
    static public Dictionary<int, FrameConfig> dic
    {
        get
        {
           if (m_dic == null)
           {
              // Parsed only on an access that finds m_dic null. A missing asset leaves dic null,
              // and the load is retried on the next access.
              UnityEngine.TextAsset obj = TSingle<ConfigManager>.Instance.GetTextAsset("FrameConfig");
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
                 m_dic = new Dictionary<int, FrameConfig>(count);
                 for (int i = 0; i < count; ++i)
                 {
                     FrameConfig item = new FrameConfig();
                     item.Read(br);
                     // Keyed by mId; a duplicate keeps the last record read.
                     m_dic[item.mId] = item;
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
        Type serializeType = Type.GetType("FrameConfig");
        string[][] all = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(serializeType, all, dic);
        return dic;
    }
	
	/// <summary>
	/// Returns null for an absent key or an unloaded table; only absent positive keys are logged.
	/// </summary>
	public static FrameConfig Get(int mKey)
	{
	    if(dic != null && dic.ContainsKey(mKey))
	        return dic[mKey];
	    
	    if(mKey > 0)
	        CSDebug.LogError("FrameConfig中不存在mKey" + mKey);
	    return null;
    }

    public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(mPath) && !result.Contains(mPath))
        {
            result.Add(mPath);
        }
    }

    /// <summary>
    /// mPath is written as -1 when null or empty, its index in result, or -2 followed by the
    /// string. moneytype is written as a count (0 for null), then each int. Example: moneytype
    /// {1,2} writes 2, 1, 2 as three int32 values.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(mId);
        if (string.IsNullOrEmpty(mPath) || (!string.IsNullOrEmpty(mPath) && mPath.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(mPath);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(mPath);
            }
        }
        bWriter.Write(needframe);
        int moneytype_length = moneytype == null ? 0 : moneytype.Length;
        bWriter.Write(moneytype_length);
        if (moneytype_length > 0)
        {
            for (int i = 0; i < moneytype_length; i++)
            {
                bWriter.Write(moneytype[i]);
            }
        }
        bWriter.Write(isShowUpon);
        bWriter.Write(isStopNavigate);
        bWriter.Write(isShowMainUI);
        bWriter.Write(explainid);
    }
    /// <summary>
    /// Mirrors Write. A zero moneytype count leaves the array null, and a -1 path marker leaves
    /// mPath null.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int ix = 0;
        mId = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len == -2)
        {
            mPath = bReader.ReadString();
        }
        else if (len != -1)
        {
            mPath = cacheStr[len];
        }
        needframe = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if( len > 0)
        {
            moneytype = new int[len];
            for(int i = 0; i < len; ++i) 
            { 
                moneytype[i] = bReader.ReadInt32();
            }
        }
        isShowUpon = bReader.ReadInt32();
        isStopNavigate = bReader.ReadInt32();
        isShowMainUI = bReader.ReadInt32();
        explainid = bReader.ReadInt32();
    }
}
