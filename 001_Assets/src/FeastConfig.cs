/*
 * Holds camera and position data for one feast entry as float arrays and lazily loads all entries
 * from a binary asset into a static dictionary keyed by Id. The asset still opens with a string
 * pool, which the getter reads. No field of this class is a string, so CollectStr adds nothing and
 * Read never touches cacheStr. Each array is stored as an int32 length followed by that many
 * 4-byte floats, written by Write and read back by Read in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

[Serializable]
public class FeastConfig : IGameConfig
{
	public int Id;
	public float[] CameraPos;
	public float[] CameraRotate;
	public float[] lookAt1;
	public float[] lookAt2;
	public float[] Pos1;
	public float[] Pos2;

    /// <summary>
    /// Filled by the loader from the pool at the start of the asset, but never read, since every
    /// field is numeric.
    /// </summary>
    static private string[] cacheStr;

    static public Dictionary<int, FeastConfig> m_dic = null;
    static public Dictionary<int, FeastConfig> dic
    {
        get
        {
           if (m_dic == null)
           {
              UnityEngine.TextAsset obj = TSingle<ConfigManager>.Instance.GetTextAsset("FeastConfig");
              if (obj != null)
              {
                 System.IO.Stream stream = new System.IO.MemoryStream(obj.bytes);
                 System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
                 // The pool section is consumed even though nothing uses it, so that the stream
                 // reaches the record count that follows.
                 int count = br.ReadInt32();
                 if (count > 0)
                 {
                     cacheStr = new string[count];
                     for (int i = 0; i < count; ++i)
                         cacheStr[i] = br.ReadString();
                 }
                 count = br.ReadInt32();
                 m_dic = new Dictionary<int, FeastConfig>(count);
                 for (int i = 0; i < count; ++i)
                 {
                     FeastConfig item = new FeastConfig();
                     item.Read(br);
                     // Indexer assignment, so a duplicate Id keeps the last entry.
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
        Type serializeType = Type.GetType("FeastConfig");
        string[][] all = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(serializeType, all, dic);
        return dic;
    }
	
	/// <summary>
	/// Returns the entry or null. A missing positive key is logged; 0 and negative keys are not.
	/// </summary>
	public static FeastConfig Get(int mKey)
	{
	    if(dic != null && dic.ContainsKey(mKey))
	        return dic[mKey];
	    
	    if(mKey > 0)
	        CSDebug.LogError("FeastConfig中不存在mKey" + mKey);
	    return null;
    }

    /// <summary>
    /// There are no string fields, so nothing is added to the shared pool.
    /// </summary>
    public void CollectStr(List<string> result)
    {
    }

    /// <summary>
    /// Writes Id, then six arrays in a fixed order, each as its length (0 for null) followed by its
    /// floats. Example: CameraPos {1,2,3} takes 4 + 3×4 = 16 bytes.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        int CameraPos_length = CameraPos == null ? 0 : CameraPos.Length;
        bWriter.Write(CameraPos_length);
        if (CameraPos_length > 0)
        {
            for (int i = 0; i < CameraPos_length; i++)
            {
                bWriter.Write(CameraPos[i]);
            }
        }
        int CameraRotate_length = CameraRotate == null ? 0 : CameraRotate.Length;
        bWriter.Write(CameraRotate_length);
        if (CameraRotate_length > 0)
        {
            for (int i = 0; i < CameraRotate_length; i++)
            {
                bWriter.Write(CameraRotate[i]);
            }
        }
        int lookAt1_length = lookAt1 == null ? 0 : lookAt1.Length;
        bWriter.Write(lookAt1_length);
        if (lookAt1_length > 0)
        {
            for (int i = 0; i < lookAt1_length; i++)
            {
                bWriter.Write(lookAt1[i]);
            }
        }
        int lookAt2_length = lookAt2 == null ? 0 : lookAt2.Length;
        bWriter.Write(lookAt2_length);
        if (lookAt2_length > 0)
        {
            for (int i = 0; i < lookAt2_length; i++)
            {
                bWriter.Write(lookAt2[i]);
            }
        }
        int Pos1_length = Pos1 == null ? 0 : Pos1.Length;
        bWriter.Write(Pos1_length);
        if (Pos1_length > 0)
        {
            for (int i = 0; i < Pos1_length; i++)
            {
                bWriter.Write(Pos1[i]);
            }
        }
        int Pos2_length = Pos2 == null ? 0 : Pos2.Length;
        bWriter.Write(Pos2_length);
        if (Pos2_length > 0)
        {
            for (int i = 0; i < Pos2_length; i++)
            {
                bWriter.Write(Pos2[i]);
            }
        }
    }
    /// <summary>
    /// Reads back in Write's order. A length of 0 leaves the array null, so arrays that were null
    /// or empty both load as null.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int ix = 0;
        Id = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if( len > 0)
        {
            CameraPos = new float[len];
            for(int i = 0; i < len; ++i) 
            { 
                CameraPos[i] = bReader.ReadSingle();
            }
        }
        len = bReader.ReadInt32();
        if( len > 0)
        {
            CameraRotate = new float[len];
            for(int i = 0; i < len; ++i) 
            { 
                CameraRotate[i] = bReader.ReadSingle();
            }
        }
        len = bReader.ReadInt32();
        if( len > 0)
        {
            lookAt1 = new float[len];
            for(int i = 0; i < len; ++i) 
            { 
                lookAt1[i] = bReader.ReadSingle();
            }
        }
        len = bReader.ReadInt32();
        if( len > 0)
        {
            lookAt2 = new float[len];
            for(int i = 0; i < len; ++i) 
            { 
                lookAt2[i] = bReader.ReadSingle();
            }
        }
        len = bReader.ReadInt32();
        if( len > 0)
        {
            Pos1 = new float[len];
            for(int i = 0; i < len; ++i) 
            { 
                Pos1[i] = bReader.ReadSingle();
            }
        }
        len = bReader.ReadInt32();
        if( len > 0)
        {
            Pos2 = new float[len];
            for(int i = 0; i < len; ++i) 
            { 
                Pos2[i] = bReader.ReadSingle();
            }
        }
    }
}
