/*
 * Holds one row of an AI group table and moves rows between a compact binary form and an in-memory
 * dictionary keyed by Group_ID. Writing takes two passes. First, CollectStr gathers each distinct
 * non-empty string into a shared list. Then Write emits the fields, storing a string as its index
 * in that list, as -1 when null or empty, or as -2 followed by the inline text. Reading starts
 * from the static dic getter, which loads a string table into cacheStr and then builds each record
 * through Read. Read must therefore consume fields in exactly the order Write emits them.
 */
using System;
using System.IO;

using Assets.Scripts.Config;
using System.Collections.Generic;
using UnityEngine;
using GCGame;

[Serializable]
public class AIGroupConfig : IGameConfig
{
	public int Group_ID;										
	public int[] BaseType;										
	public int BaseValue;										
	public int[] Correction;										
	public int BaseType_Value;										
	public float[] InterTime;										
	public int IsRandom;										
	public int[] CommonAI;										
	public int[] SpecialAI;										
	public string Option;										


	#region Extension


	#endregion

	/// <summary>
	/// String table that Read uses to resolve non-negative string indices, so it must be loaded
	/// before any record. It stays unassigned when the table count is 0, and a stored index of 0 or
	/// more then throws.
	/// </summary>
	private static string[] cacheStr;

	#region Static Method


    /// <summary>
    /// Cache built on first access to dic. It stays null while the config asset cannot be found, so
    /// each later access tries the load again.
    /// </summary>
    public static Dictionary<int, AIGroupConfig> m_dic = null;
    public static Dictionary<int, AIGroupConfig> dic {
        get {
            if (m_dic == null) {
                TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("AIGroupConfig");
                if (textAsset != null) {
                    Stream ms = new MemoryStream(textAsset.bytes);
                    BinaryReader br = new BinaryReader(ms);
                    // Layout: an int32 string count, that many length-prefixed strings, an int32
                    // record count, then the records back to back.
                    int len = br.ReadInt32();
                    if (len > 0) {
                        cacheStr = new string[len];
                        for (int i = 0; i < len; i++) {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    len = br.ReadInt32();
                    m_dic = new Dictionary<int, AIGroupConfig>(len);
                    for (int i = 0; i < len; i++) {
                        AIGroupConfig temp = new AIGroupConfig();
                        temp.Read(br);
                        // A repeated Group_ID overwrites the earlier record, so the dictionary can
                        // hold fewer entries than len.
                        m_dic[temp.Group_ID] = temp;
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
    /// Builds a loosely typed dictionary from CSV text. It parses the text into rows of cells,
    /// passes the rows, this class's Type and an empty dictionary to CSVReader.Read2, and returns
    /// that same dictionary. It uses no instance state.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        // The unqualified name resolves because the class sits in the global namespace.
        // Type.GetType returns null if the name stops matching.
        Type type = Type.GetType("AIGroupConfig");
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, valuesArray, dicTemp);
        return dicTemp;
    }
	/// <summary>
	/// Get By Key.
	/// </summary>
	/// <param name="mKey"> key.</param>
	public static AIGroupConfig Get(int mKey)
	{
        // Both reads of dic go through the lazy getter, so the first lookup may trigger the load.
        // A missing key or a missing asset yields null rather than an exception.
        if ((dic != null) && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
		return null;
    }
	#endregion

	#region IGameConfigLifeCycle


	/// <summary>
	/// First pass before Write. It adds Option unless it is null, empty or already present, so each
	/// distinct string appears once and its position becomes its index.
	/// </summary>
	public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(Option) && !result.Contains(Option))
        {
            result.Add(Option);
        }
    }

    /// <summary>
    /// Second pass, emitting fields in a fixed order. Each array is an int32 length followed by its
    /// elements, and a null array is written as length 0. result must be the list CollectStr
    /// filled, and the string table at the head of the data must hold it in the same order, because
    /// Read resolves indices through cacheStr.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {

        //Group_ID----------------------------------
        bWriter.Write(Group_ID);

        //BaseType----------------------------------
        int lenBaseType = BaseType == null ? 0 : BaseType.Length;
        bWriter.Write(lenBaseType);
        if (lenBaseType > 0)
        {
            for (int i = 0; i < lenBaseType; i++)
            {
                bWriter.Write(BaseType[i]);
            }
        }

        //BaseValue----------------------------------
        bWriter.Write(BaseValue);

        //Correction----------------------------------
        int lenCorrection = Correction == null ? 0 : Correction.Length;
        bWriter.Write(lenCorrection);
        if (lenCorrection > 0)
        {
            for (int i = 0; i < lenCorrection; i++)
            {
                bWriter.Write(Correction[i]);
            }
        }

        //BaseType_Value----------------------------------
        bWriter.Write(BaseType_Value);

        //InterTime----------------------------------
        int lenInterTime = InterTime == null ? 0 : InterTime.Length;
        bWriter.Write(lenInterTime);
        if (lenInterTime > 0)
        {
            for (int i = 0; i < lenInterTime; i++)
            {
                bWriter.Write(InterTime[i]);
            }
        }

        //IsRandom----------------------------------
        bWriter.Write(IsRandom);

        //CommonAI----------------------------------
        int lenCommonAI = CommonAI == null ? 0 : CommonAI.Length;
        bWriter.Write(lenCommonAI);
        if (lenCommonAI > 0)
        {
            for (int i = 0; i < lenCommonAI; i++)
            {
                bWriter.Write(CommonAI[i]);
            }
        }

        //SpecialAI----------------------------------
        int lenSpecialAI = SpecialAI == null ? 0 : SpecialAI.Length;
        bWriter.Write(lenSpecialAI);
        if (lenSpecialAI > 0)
        {
            for (int i = 0; i < lenSpecialAI; i++)
            {
                bWriter.Write(SpecialAI[i]);
            }
        }

        //Option----------------------------------
        if (string.IsNullOrEmpty(Option) || (!string.IsNullOrEmpty(Option) && Option.Length == 0))
        {
            // -1 means no value. Read then leaves Option null, so an empty string comes back as
            // null.
            bWriter.Write(-1);
        }
        else
        {
            // Example: if Option sits at position 3 in result, the int32 3 is written and Read
            // takes cacheStr[3].
            int index = result.IndexOf(Option);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                // -2 tells Read that the length-prefixed text follows immediately. It is used when
                // Option is not in the list.
                bWriter.Write(-2);
                bWriter.Write(Option);
            }
        }

    }

    /// <summary>
    /// Fills this instance from the reader's current position. It is called from the dic getter
    /// after cacheStr is loaded.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int v = 0;

        //Group_ID----------------------------------
        Group_ID = bReader.ReadInt32();

        //BaseType----------------------------------
        len = bReader.ReadInt32();
        // A length of 0 skips allocation, so an array that was null or empty on write reads back
        // as null.
        if (len > 0)
        {
            BaseType = new int[len];
            for (int i = 0; i < len; i++)
            {
                BaseType[i] = bReader.ReadInt32();
            }
        }

        //BaseValue----------------------------------
        BaseValue = bReader.ReadInt32();

        //Correction----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            Correction = new int[len];
            for (int i = 0; i < len; i++)
            {
                Correction[i] = bReader.ReadInt32();
            }
        }

        //BaseType_Value----------------------------------
        BaseType_Value = bReader.ReadInt32();

        //InterTime----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            InterTime = new float[len];
            for (int i = 0; i < len; i++)
            {
                // Each element is a 4-byte float, matching the float overload Write used.
                InterTime[i] = bReader.ReadSingle();
            }
        }

        //IsRandom----------------------------------
        IsRandom = bReader.ReadInt32();

        //CommonAI----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            CommonAI = new int[len];
            for (int i = 0; i < len; i++)
            {
                CommonAI[i] = bReader.ReadInt32();
            }
        }

        //SpecialAI----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            SpecialAI = new int[len];
            for (int i = 0; i < len; i++)
            {
                SpecialAI[i] = bReader.ReadInt32();
            }
        }

        //Option----------------------------------
        v = bReader.ReadInt32();
        // Decodes the marker written by Write: -2 reads inline text, -1 leaves Option unset, and
        // any other value indexes cacheStr.
        if (v == -2)
        {
            Option = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            Option = cacheStr[v];
        }
    }

    #endregion

}
