/*
 * Holds one row of an activity frame table with a single text field, mPath, and moves rows between
 * a binary form and a static dictionary keyed by Id. CollectStr adds mPath to a shared string
 * list. Write stores mPath as its index there, as -1 when null or empty, or as -2 plus inline
 * text. The dic getter reads the string table into cacheStr and then calls Read per record, in the
 * same field order.
 */
using System;
using System.IO;

using Assets.Scripts.Config;
using System.Collections.Generic;
using UnityEngine;
using GCGame;

[Serializable]
public class AllActivityFrameConfig : IGameConfig
{
	public int Id;										
	public string mPath;										
	public int Sequnce;										
	public int IsTrigger;										


	#region Extension


	#endregion

	/// <summary>
	/// String table Read uses to resolve the mPath index. It stays unassigned when the stored count
	/// is 0.
	/// </summary>
	private static string[] cacheStr;

	#region Static Method


    /// <summary>
    /// Filled on first access. If the asset is missing it stays null and loading is retried each
    /// time.
    /// </summary>
    public static Dictionary<int, AllActivityFrameConfig> m_dic = null;
    public static Dictionary<int, AllActivityFrameConfig> dic {
        get {
            if (m_dic == null) {
                TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("AllActivityFrameConfig");
                if (textAsset != null) {
                    Stream ms = new MemoryStream(textAsset.bytes);
                    BinaryReader br = new BinaryReader(ms);
                    int len = br.ReadInt32();
                    if (len > 0) {
                        cacheStr = new string[len];
                        for (int i = 0; i < len; i++) {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    len = br.ReadInt32();
                    m_dic = new Dictionary<int, AllActivityFrameConfig>(len);
                    for (int i = 0; i < len; i++) {
                        AllActivityFrameConfig temp = new AllActivityFrameConfig();
                        temp.Read(br);
                        // A repeated Id keeps the last record read.
                        m_dic[temp.Id] = temp;
                    }
                    br.Close();
                    ms.Close();
                    ms.Dispose();
                    br = null;
                    ms = null;
                    textAsset = null;
                }
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Parses CSV rows and passes them, this Type and an empty dictionary to CSVReader.Read2,
    /// returning the dictionary.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        Type type = Type.GetType("AllActivityFrameConfig");
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, valuesArray, dicTemp);
        return dicTemp;
    }
	/// <summary>
	/// Get By Key.
	/// </summary>
	/// <param name="mKey"> key.</param>
	public static AllActivityFrameConfig Get(int mKey)
	{
        // The first call may load the data. An unknown Id returns null.
        if ((dic != null) && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
		return null;
    }
	#endregion

	#region IGameConfigLifeCycle


	/// <summary>
	/// Adds mPath once, skipping null and empty values, so its list position can serve as its
	/// index.
	/// </summary>
	public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(mPath) && !result.Contains(mPath))
        {
            result.Add(mPath);
        }
    }

    /// <summary>
    /// Field order is Id, mPath, Sequnce, IsTrigger. Read expects exactly this order.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {

        //Id----------------------------------
        bWriter.Write(Id);

        //mPath----------------------------------
        if (string.IsNullOrEmpty(mPath) || (!string.IsNullOrEmpty(mPath) && mPath.Length == 0))
        {
            // Null or empty becomes -1, and Read leaves mPath null.
            bWriter.Write(-1);
        }
        else
        {
            // Example: mPath at position 2 in result writes the int32 2.
            int index = result.IndexOf(mPath);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(mPath);
            }
        }

        //Sequnce----------------------------------
        bWriter.Write(Sequnce);

        //IsTrigger----------------------------------
        bWriter.Write(IsTrigger);

    }

    /// <summary>
    /// Decodes a record in Write's order. It is called by the dic getter after cacheStr is loaded.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int v = 0;

        //Id----------------------------------
        Id = bReader.ReadInt32();

        //mPath----------------------------------
        v = bReader.ReadInt32();
        // -2 reads inline text, -1 leaves mPath null, and any other value indexes cacheStr.
        if (v == -2)
        {
            mPath = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            mPath = cacheStr[v];
        }

        //Sequnce----------------------------------
        Sequnce = bReader.ReadInt32();

        //IsTrigger----------------------------------
        IsTrigger = bReader.ReadInt32();
    }

    #endregion

}
