/*
 * Holds one row of a melee activity table and moves rows between a binary form and a static
 * dictionary keyed by Id. CollectStr first gathers distinct non-empty strings from BoxInformation,
 * BigBoxID and LittleBoxID into a shared list. Write then emits all fields in a fixed order,
 * encoding strings as list indices, -1 or -2 plus inline text. The dic getter later loads that
 * list into cacheStr and calls Read per record, which must consume bytes in the order Write
 * produced them.
 */
using System;
using System.IO;

using Assets.Scripts.Config;
using System.Collections.Generic;
using UnityEngine;
using GCGame;

[Serializable]
public class ActiveMeleeConfig : IGameConfig
{
	public int Id;										
	public int ReviveTime;										
	public int ReviveNumber;										
	public float[] RevivePoint;										
	public float[] RevivePointRotation;										
	public int KillRewardScore;										
	public int KillRewardBuffID;										
	public int DeathLossScore;										
	public string[] BoxInformation;										
	public int[] BigBoxDropRatio;										
	public int[] LittleBoxDropRatio;										
	public string BigBoxID;										
	public string LittleBoxID;										
	public int InitialIntegral;										
	public int BigBoxBuff;										


	#region Extension


	#endregion

	/// <summary>
	/// String table loaded by the dic getter and consulted by Read for index markers. It stays
	/// unassigned when the stored count is 0.
	/// </summary>
	private static string[] cacheStr;

	#region Static Method


    /// <summary>
    /// Lazily built cache. A missing asset leaves it null, so each access retries the load and Get
    /// returns null.
    /// </summary>
    public static Dictionary<int, ActiveMeleeConfig> m_dic = null;
    public static Dictionary<int, ActiveMeleeConfig> dic {
        get {
            if (m_dic == null) {
                TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("ActiveMeleeConfig");
                if (textAsset != null) {
                    Stream ms = new MemoryStream(textAsset.bytes);
                    BinaryReader br = new BinaryReader(ms);
                    // First comes the int32 string count, then that many length-prefixed strings.
                    int len = br.ReadInt32();
                    if (len > 0) {
                        cacheStr = new string[len];
                        for (int i = 0; i < len; i++) {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    // Next comes the int32 record count, followed by the records in sequence.
                    len = br.ReadInt32();
                    m_dic = new Dictionary<int, ActiveMeleeConfig>(len);
                    for (int i = 0; i < len; i++) {
                        ActiveMeleeConfig temp = new ActiveMeleeConfig();
                        temp.Read(br);
                        // A repeated Id replaces the earlier record.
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
    /// Converts CSV text to rows and passes them, the class Type and an empty dictionary to
    /// CSVReader.Read2. It returns the dictionary.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        // A bare name works because the class is in the global namespace. A renamed class would
        // make this return null.
        Type type = Type.GetType("ActiveMeleeConfig");
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, valuesArray, dicTemp);
        return dicTemp;
    }
	/// <summary>
	/// Get By Key.
	/// </summary>
	/// <param name="mKey"> key.</param>
	public static ActiveMeleeConfig Get(int mKey)
	{
        // Each dic access can trigger the load. An absent key returns null.
        if ((dic != null) && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
		return null;
    }
	#endregion

	#region IGameConfigLifeCycle


	/// <summary>
	/// Collects each distinct non-empty string, in field order, into result. The position of each
	/// string there becomes its index in Write.
	/// </summary>
	public void CollectStr(List<string> result)
    {
        int lenBoxInformation = BoxInformation == null ? 0 : BoxInformation.Length;
        if (lenBoxInformation > 0)
        {
            for (int i = 0; i < lenBoxInformation; i++)
            {
                // Null and empty box entries are skipped, so Write stores them inline instead.
                if(!string.IsNullOrEmpty(BoxInformation[i]) && !result.Contains(BoxInformation[i]))
                {
                    result.Add(BoxInformation[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(BigBoxID) && !result.Contains(BigBoxID))
        {
            result.Add(BigBoxID);
        }
        if (!string.IsNullOrEmpty(LittleBoxID) && !result.Contains(LittleBoxID))
        {
            result.Add(LittleBoxID);
        }
    }

    /// <summary>
    /// Writes fields in declaration order. result must be the list CollectStr filled and must
    /// match, in order, the string table Read will find in cacheStr.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {

        //Id----------------------------------
        bWriter.Write(Id);

        //ReviveTime----------------------------------
        bWriter.Write(ReviveTime);

        //ReviveNumber----------------------------------
        bWriter.Write(ReviveNumber);

        //RevivePoint----------------------------------
        int lenRevivePoint = RevivePoint == null ? 0 : RevivePoint.Length;
        // Float arrays use the same layout as int arrays: an int32 count, then 4-byte floats.
        // Example: {1.5, 2} writes the count 2 and then the two floats.
        bWriter.Write(lenRevivePoint);
        if (lenRevivePoint > 0)
        {
            for (int i = 0; i < lenRevivePoint; i++)
            {
                bWriter.Write(RevivePoint[i]);
            }
        }

        //RevivePointRotation----------------------------------
        int lenRevivePointRotation = RevivePointRotation == null ? 0 : RevivePointRotation.Length;
        bWriter.Write(lenRevivePointRotation);
        if (lenRevivePointRotation > 0)
        {
            for (int i = 0; i < lenRevivePointRotation; i++)
            {
                bWriter.Write(RevivePointRotation[i]);
            }
        }

        //KillRewardScore----------------------------------
        bWriter.Write(KillRewardScore);

        //KillRewardBuffID----------------------------------
        bWriter.Write(KillRewardBuffID);

        //DeathLossScore----------------------------------
        bWriter.Write(DeathLossScore);

        //BoxInformation----------------------------------
        int lenBoxInformation = BoxInformation == null ? 0 : BoxInformation.Length;
        bWriter.Write(lenBoxInformation);
        if (lenBoxInformation > 0)
        {
            for (int i = 0; i < lenBoxInformation; i++)
            {
                // Entries are written as an index or as -2 plus text, never as -1. An empty entry
                // therefore comes back as an empty string.
                int index = result.IndexOf(BoxInformation[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(BoxInformation[i]);
                }
            }
        }

        //BigBoxDropRatio----------------------------------
        int lenBigBoxDropRatio = BigBoxDropRatio == null ? 0 : BigBoxDropRatio.Length;
        bWriter.Write(lenBigBoxDropRatio);
        if (lenBigBoxDropRatio > 0)
        {
            for (int i = 0; i < lenBigBoxDropRatio; i++)
            {
                bWriter.Write(BigBoxDropRatio[i]);
            }
        }

        //LittleBoxDropRatio----------------------------------
        int lenLittleBoxDropRatio = LittleBoxDropRatio == null ? 0 : LittleBoxDropRatio.Length;
        bWriter.Write(lenLittleBoxDropRatio);
        if (lenLittleBoxDropRatio > 0)
        {
            for (int i = 0; i < lenLittleBoxDropRatio; i++)
            {
                bWriter.Write(LittleBoxDropRatio[i]);
            }
        }

        //BigBoxID----------------------------------
        if (string.IsNullOrEmpty(BigBoxID) || (!string.IsNullOrEmpty(BigBoxID) && BigBoxID.Length == 0))
        {
            // A null or empty id writes -1, which Read turns into null.
            bWriter.Write(-1);
        }
        else
        {
            // Example: BigBoxID at position 0 of result is written as the int32 0.
            int index = result.IndexOf(BigBoxID);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                // -2 marks inline text for a string absent from result.
                bWriter.Write(-2);
                bWriter.Write(BigBoxID);
            }
        }

        //LittleBoxID----------------------------------
        if (string.IsNullOrEmpty(LittleBoxID) || (!string.IsNullOrEmpty(LittleBoxID) && LittleBoxID.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(LittleBoxID);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(LittleBoxID);
            }
        }

        //InitialIntegral----------------------------------
        bWriter.Write(InitialIntegral);

        //BigBoxBuff----------------------------------
        bWriter.Write(BigBoxBuff);

    }

    /// <summary>
    /// Rebuilds the fields in Write's order. It is called by the dic getter after cacheStr is
    /// filled.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int v = 0;

        //Id----------------------------------
        Id = bReader.ReadInt32();

        //ReviveTime----------------------------------
        ReviveTime = bReader.ReadInt32();

        //ReviveNumber----------------------------------
        ReviveNumber = bReader.ReadInt32();

        //RevivePoint----------------------------------
        len = bReader.ReadInt32();
        // A zero count leaves RevivePoint null instead of an empty array.
        if (len > 0)
        {
            RevivePoint = new float[len];
            for (int i = 0; i < len; i++)
            {
                // ReadSingle matches the 4-byte floats Write emitted.
                RevivePoint[i] = bReader.ReadSingle();
            }
        }

        //RevivePointRotation----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            RevivePointRotation = new float[len];
            for (int i = 0; i < len; i++)
            {
                RevivePointRotation[i] = bReader.ReadSingle();
            }
        }

        //KillRewardScore----------------------------------
        KillRewardScore = bReader.ReadInt32();

        //KillRewardBuffID----------------------------------
        KillRewardBuffID = bReader.ReadInt32();

        //DeathLossScore----------------------------------
        DeathLossScore = bReader.ReadInt32();

        //BoxInformation----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            BoxInformation = new string[len];
            for (int i = 0; i < len; i++)
            {
                // The marker per entry: -2 means inline text, -1 leaves the slot null, and
                // anything else indexes cacheStr.
                v = bReader.ReadInt32();
                if (v == -2)
                {
                    BoxInformation[i] = bReader.ReadString();
                }
                else if (v == -1)
                {
                }
                else
                {
                    // An index only makes sense if cacheStr is the same list Write used.
                    BoxInformation[i] = cacheStr[v];
                }
            }
        }

        //BigBoxDropRatio----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            BigBoxDropRatio = new int[len];
            for (int i = 0; i < len; i++)
            {
                BigBoxDropRatio[i] = bReader.ReadInt32();
            }
        }

        //LittleBoxDropRatio----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            LittleBoxDropRatio = new int[len];
            for (int i = 0; i < len; i++)
            {
                LittleBoxDropRatio[i] = bReader.ReadInt32();
            }
        }

        //BigBoxID----------------------------------
        v = bReader.ReadInt32();
        // Same decoding as the box entries, applied to the single BigBoxID field.
        if (v == -2)
        {
            BigBoxID = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            BigBoxID = cacheStr[v];
        }

        //LittleBoxID----------------------------------
        v = bReader.ReadInt32();
        // LittleBoxID is the last string field, and only int fields follow it.
        if (v == -2)
        {
            LittleBoxID = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            LittleBoxID = cacheStr[v];
        }

        //InitialIntegral----------------------------------
        InitialIntegral = bReader.ReadInt32();

        //BigBoxBuff----------------------------------
        BigBoxBuff = bReader.ReadInt32();

    }

    #endregion

}
