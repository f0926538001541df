/*
 * Holds one forge list row of seven integers and lazily loads all rows from a binary asset into a
 * static dictionary keyed by id. Write and Read store the seven ints in the same fixed order, 28
 * bytes per record. The string pool at the start of the asset is read past but never used, and
 * CollectStr adds nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

[Serializable]
public class ForgeList : IGameConfig
{
	public int id;
	public int roleId;
	public int mainId;
	public int level;
	public int subId;
	public int composeId;
    public int equipid;

    static private string[] cacheStr;

    static public Dictionary<int, ForgeList> m_dic = null;
    static public Dictionary<int, ForgeList> dic
    {
        get
        {
           // Loaded once. If the asset is missing, dic returns null and loading is retried on the
           // next access.
           if (m_dic == null)
           {
              UnityEngine.TextAsset obj = TSingle<ConfigManager>.Instance.GetTextAsset("ForgeList");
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
                 m_dic = new Dictionary<int, ForgeList>(count);
                 for (int i = 0; i < count; ++i)
                 {
                     ForgeList item = new ForgeList();
                     item.Read(br);
                     // Keyed by the lowercase id field; a later duplicate replaces an earlier one.
                     m_dic[item.id] = item;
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
        Type serializeType = Type.GetType("ForgeList");
        string[][] all = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(serializeType, all, dic);
        return dic;
    }
	
	/// <summary>
	/// A missing positive key is logged before null is returned; 0 and negative keys return null
	/// silently.
	/// </summary>
	public static ForgeList Get(int mKey)
	{
	    if(dic != null && dic.ContainsKey(mKey))
	        return dic[mKey];
	    
	    if(mKey > 0)
	        CSDebug.LogError("ForgeList中不存在mKey" + mKey);
	    return null;
    }

    public void CollectStr(List<string> result)
    {
    }

    /// <summary>
    /// The order must match Read exactly, because records carry no field tags or lengths.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(roleId);
        bWriter.Write(mainId);
        bWriter.Write(level);
        bWriter.Write(subId);
        bWriter.Write(composeId);
        bWriter.Write(equipid);
    }
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int ix = 0;
        id = bReader.ReadInt32();
        roleId = bReader.ReadInt32();
        mainId = bReader.ReadInt32();
        level = bReader.ReadInt32();
        subId = bReader.ReadInt32();
        composeId = bReader.ReadInt32();
        equipid = bReader.ReadInt32();
    }
}
