/*
 * Holds one row of a fate guard table and loads the whole table lazily from a binary text asset
 * into a static dictionary keyed by Id. The binary layout is a shared string pool (an int32 count
 * followed by that many strings), then an int32 record count, then the records, each decoded by
 * Read in a fixed field order. CollectStr and Write form the export side. CollectStr gathers
 * distinct non-empty strings into a list, and Write encodes each string field as an index into
 * that same list, so the pool stored ahead of the records must keep that list's order. Read
 * mirrors Write exactly, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

[Serializable]
public class FateGuardConfig : IGameConfig
{
	public int Id;
	public string Name;
	public int Type;
	public int SubType;
	public int Star;
	public int Quality;
	public int Level;
	public string Icon;
	public string Tips;
	public string Attr;
	public string[] GetWay;
	public int item_costweight;
	public string dropeffect_Folder;
	public string dropeffect_Assets;
	public int random_num;
	public int group_id;
	public string modelpath;
	public string modelname;

    /// <summary>
    /// String pool for the whole table, filled by the dic getter before any record is read. Read
    /// resolves every non-negative string marker against it. It is static, so all instances share
    /// it, and it keeps its contents after loading.
    /// </summary>
    static private string[] cacheStr;

    /// <summary>
    /// Backing field for dic, where null means not yet loaded. Because it is public, setting it
    /// back to null makes the next dic access reload from the asset.
    /// </summary>
    static public Dictionary<int, FateGuardConfig> m_dic = null;
    static public Dictionary<int, FateGuardConfig> dic
    {
        get
        {
           // Parsing happens only while m_dic is null. If the asset is missing, m_dic stays null,
           // the getter returns null, and loading is tried again on the next access.
           if (m_dic == null)
           {
              UnityEngine.TextAsset obj = TSingle<ConfigManager>.Instance.GetTextAsset("FateGuardConfig");
              if (obj != null)
              {
                 System.IO.Stream stream = new System.IO.MemoryStream(obj.bytes);
                 System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
                 // The first int32 is the pool size. With 0 the pool loop is skipped and cacheStr
                 // keeps whatever it held before.
                 int count = br.ReadInt32();
                 if (count > 0)
                 {
                     cacheStr = new string[count];
                     for (int i = 0; i < count; ++i)
                         cacheStr[i] = br.ReadString();
                 }
                 // The second int32 is the record count, which also presizes the dictionary.
                 // Records follow back to back with no per-record length, so each Read must
                 // consume exactly the bytes Write produced, or every later record is misaligned.
                 count = br.ReadInt32();
                 m_dic = new Dictionary<int, FateGuardConfig>(count);
                 for (int i = 0; i < count; ++i)
                 {
                     FateGuardConfig item = new FateGuardConfig();
                     item.Read(br);
                     // Indexer assignment rather than Add, so a repeated Id keeps the last record
                     // read instead of throwing.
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
    /// <summary>
    /// Builds records from CSV text instead of the binary asset. The text is split into a jagged
    /// array of cells and passed, with this class's type found by name, to CSVReader.Read2, which
    /// fills the returned object-keyed dictionary. It neither reads nor sets m_dic.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dic = new Dictionary<object, object>();
        // Type.GetType with an unqualified name searches only the calling assembly and the core
        // library, so this lookup relies on the class having no namespace, as declared here.
        System.Type serializeType = System.Type.GetType("FateGuardConfig");
        string[][] all = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(serializeType, all, dic);
        return dic;
    }
	
	/// <summary>
	/// Returns the record for mKey, loading the table on first use. It returns null when the key is
	/// absent or the asset failed to load, and logs an error only for a missing positive key, so 0
	/// and negative keys return null silently.
	/// </summary>
	public static FateGuardConfig Get(int mKey)
	{
	    if(dic != null && dic.ContainsKey(mKey))
	        return dic[mKey];
	    
	    if(mKey > 0)
	        CSDebug.LogError("FateGuardConfig中不存在mKey" + mKey);
	    return null;
    }

    /// <summary>
    /// Adds each non-empty string field to result once, in field order, skipping values already
    /// present; GetWay elements are added one by one. Example: with result empty, Name "A", Icon
    /// "A" and Tips "B" leave result as ["A","B"], and Write later encodes both Name and Icon as 0.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(Name) && !result.Contains(Name))
        {
            result.Add(Name);
        }
        if (!string.IsNullOrEmpty(Icon) && !result.Contains(Icon))
        {
            result.Add(Icon);
        }
        if (!string.IsNullOrEmpty(Tips) && !result.Contains(Tips))
        {
            result.Add(Tips);
        }
        if (!string.IsNullOrEmpty(Attr) && !result.Contains(Attr))
        {
            result.Add(Attr);
        }
        int GetWay_length = GetWay == null ? 0 : GetWay.Length;
        if (GetWay_length > 0)
        {
            for (int i = 0; i < GetWay_length; i++) 
            { 
                if (!string.IsNullOrEmpty(GetWay[i]) && !result.Contains(GetWay[i]))
                {
                    result.Add(GetWay[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(dropeffect_Folder) && !result.Contains(dropeffect_Folder))
        {
            result.Add(dropeffect_Folder);
        }
        if (!string.IsNullOrEmpty(dropeffect_Assets) && !result.Contains(dropeffect_Assets))
        {
            result.Add(dropeffect_Assets);
        }
        if (!string.IsNullOrEmpty(modelpath) && !result.Contains(modelpath))
        {
            result.Add(modelpath);
        }
        if (!string.IsNullOrEmpty(modelname) && !result.Contains(modelname))
        {
            result.Add(modelname);
        }
    }

    /// <summary>
    /// Serializes the record in the exact order Read expects. Ints are written as 4-byte values.
    /// Each string is written as an int32 marker: -1 for null or empty, its index when found in
    /// result, otherwise -2 followed by the string itself. Example: with result ["A","B"], Tips "B"
    /// writes 1, while Tips "C" writes -2 then "C".
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        if (string.IsNullOrEmpty(Name) || (!string.IsNullOrEmpty(Name) && Name.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(Name);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Name);
            }
        }
        bWriter.Write(Type);
        bWriter.Write(SubType);
        bWriter.Write(Star);
        bWriter.Write(Quality);
        bWriter.Write(this.Level);
        if (string.IsNullOrEmpty(Icon) || (!string.IsNullOrEmpty(Icon) && Icon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(Icon);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Icon);
            }
        }
        if (string.IsNullOrEmpty(Tips) || (!string.IsNullOrEmpty(Tips) && Tips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(Tips);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Tips);
            }
        }
        if (string.IsNullOrEmpty(Attr) || (!string.IsNullOrEmpty(Attr) && Attr.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(Attr);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Attr);
            }
        }
        // GetWay is stored as an int32 count (0 when null), then one marker per element. Elements
        // have no -1 branch, so an empty element, which CollectStr never adds to result, is
        // written inline after -2.
        int GetWay_length = GetWay == null ? 0 : GetWay.Length;
        bWriter.Write(GetWay_length);
        if (GetWay_length > 0)
        {
            for (int i = 0; i < GetWay_length; i++)
            { 
                int idx = result.IndexOf(GetWay[i]);
                if (idx >= 0)
                    bWriter.Write(idx);
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(GetWay[i]);
                }
            }
        }
        bWriter.Write(item_costweight);
        if (string.IsNullOrEmpty(dropeffect_Folder) || (!string.IsNullOrEmpty(dropeffect_Folder) && dropeffect_Folder.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(dropeffect_Folder);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(dropeffect_Folder);
            }
        }
        if (string.IsNullOrEmpty(dropeffect_Assets) || (!string.IsNullOrEmpty(dropeffect_Assets) && dropeffect_Assets.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(dropeffect_Assets);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(dropeffect_Assets);
            }
        }
        bWriter.Write(random_num);
        bWriter.Write(group_id);
        if (string.IsNullOrEmpty(modelpath) || (!string.IsNullOrEmpty(modelpath) && modelpath.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(modelpath);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(modelpath);
            }
        }
        if (string.IsNullOrEmpty(modelname) || (!string.IsNullOrEmpty(modelname) && modelname.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int idx = result.IndexOf(modelname);
            if (idx >= 0)
                bWriter.Write(idx);
            else
            {
                bWriter.Write(-2);
                bWriter.Write(modelname);
            }
        }
    }
    /// <summary>
    /// Mirrors Write field by field, filling this instance from the current stream position. A -1
    /// marker leaves the string at its default null, -2 reads an inline string, and any other value
    /// indexes cacheStr, so the pool must already be loaded.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int ix = 0;
        Id = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len == -2)
        {
            Name = bReader.ReadString();
        }
        else if (len != -1)
        {
            Name = cacheStr[len];
        }
        Type = bReader.ReadInt32();
        SubType = bReader.ReadInt32();
        Star = bReader.ReadInt32();
        Quality = bReader.ReadInt32();
        this.Level = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len == -2)
        {
            Icon = bReader.ReadString();
        }
        else if (len != -1)
        {
            Icon = cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            Tips = bReader.ReadString();
        }
        else if (len != -1)
        {
            Tips = cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            Attr = bReader.ReadString();
        }
        else if (len != -1)
        {
            Attr = cacheStr[len];
        }
        // A count of 0 leaves GetWay null, so an array that was empty when written comes back as
        // null.
        len = bReader.ReadInt32();
        if( len > 0)
        {
            GetWay = new string[len];
            for(int i = 0; i < len; ++i) 
            { 
                // Each element carries its own marker, decoded like the single string fields; a -1
                // marker leaves that slot null.
                ix = bReader.ReadInt32();
                if(ix == -2)
                {
                    GetWay[i] = bReader.ReadString();
                }
                else if (ix != -1)
                {
                    GetWay[i] = cacheStr[ix];
                }
            }
        }
        item_costweight = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len == -2)
        {
            dropeffect_Folder = bReader.ReadString();
        }
        else if (len != -1)
        {
            dropeffect_Folder = cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            dropeffect_Assets = bReader.ReadString();
        }
        else if (len != -1)
        {
            dropeffect_Assets = cacheStr[len];
        }
        random_num = bReader.ReadInt32();
        group_id = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len == -2)
        {
            modelpath = bReader.ReadString();
        }
        else if (len != -1)
        {
            modelpath = cacheStr[len];
        }
        len = bReader.ReadInt32();
        if (len == -2)
        {
            modelname = bReader.ReadString();
        }
        else if (len != -1)
        {
            modelname = cacheStr[len];
        }
    }
}
