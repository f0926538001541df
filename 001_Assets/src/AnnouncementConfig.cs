/*
 * Holds one row of an announcement table whose only text is Content, and moves rows between a
 * binary form and a static dictionary keyed by Id. CollectStr puts Content into a shared string
 * list. Write encodes it as its list index, as -1 when null or empty, or as -2 plus inline text.
 * The dic getter loads the string table into cacheStr before calling Read for each record, which
 * reads in Write's order.
 */
using System;
using System.IO;

using Assets.Scripts.Config;
using System.Collections.Generic;
using UnityEngine;
using GCGame;

[Serializable]
public class AnnouncementConfig : IGameConfig
{
	public int Id;										
	public int Type;										
	public int Parameter;										
	public string Content;										


	#region Extension


	#endregion

	/// <summary>
	/// String table that resolves Content indices during Read. It stays unassigned when the stored
	/// count is 0.
	/// </summary>
	private static string[] cacheStr;

	#region Static Method


    /// <summary>
    /// Built on first access. It stays null while the asset is missing, so Get returns null.
    /// </summary>
    public static Dictionary<int, AnnouncementConfig> m_dic = null;
    public static Dictionary<int, AnnouncementConfig> dic {
        get {
            if (m_dic == null) {
                TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("AnnouncementConfig");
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
                    m_dic = new Dictionary<int, AnnouncementConfig>(len);
                    for (int i = 0; i < len; i++) {
                        AnnouncementConfig temp = new AnnouncementConfig();
                        temp.Read(br);
                        // Records with equal Ids overwrite each other.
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

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        // Inside this class Type names the int field, so System.Type must be written out to reach
        // the reflection type.
        System.Type type = System.Type.GetType("AnnouncementConfig");
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, valuesArray, dicTemp);
        return dicTemp;
    }
	/// <summary>
	/// Get By Key.
	/// </summary>
	/// <param name="mKey"> key.</param>
	public static AnnouncementConfig Get(int mKey)
	{
        // The first lookup may trigger the load. A missing Id returns null.
        if ((dic != null) && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
		return null;
    }
	#endregion

	#region IGameConfigLifeCycle


	/// <summary>
	/// Adds Content once, ignoring null and empty values.
	/// </summary>
	public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(Content) && !result.Contains(Content))
        {
            result.Add(Content);
        }
    }

    /// <summary>
    /// Field order is Id, Type, Parameter, Content. Read depends on this order.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {

        //Id----------------------------------
        bWriter.Write(Id);

        //Type----------------------------------
        bWriter.Write(Type);

        //Parameter----------------------------------
        bWriter.Write(Parameter);

        //Content----------------------------------
        if (string.IsNullOrEmpty(Content) || (!string.IsNullOrEmpty(Content) && Content.Length == 0))
        {
            // -1 for no text, and Read then leaves Content null.
            bWriter.Write(-1);
        }
        else
        {
            // Example: Content at position 4 in result writes the int32 4, and Read takes
            // cacheStr[4].
            int index = result.IndexOf(Content);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Content);
            }
        }

    }

    /// <summary>
    /// Reads the fields back in Write's order. It is called by the dic getter after cacheStr is
    /// set.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int v = 0;

        //Id----------------------------------
        Id = bReader.ReadInt32();

        //Type----------------------------------
        Type = bReader.ReadInt32();

        //Parameter----------------------------------
        Parameter = bReader.ReadInt32();

        //Content----------------------------------
        v = bReader.ReadInt32();
        // -2 reads inline text, -1 leaves Content null, and any other value indexes cacheStr.
        if (v == -2)
        {
            Content = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            Content = cacheStr[v];
        }

    }

    #endregion

}
