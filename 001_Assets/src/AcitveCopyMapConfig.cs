/*
 * Holds one row of an activity table and converts rows between a binary form and a static
 * dictionary keyed by Id. Export is two-pass. CollectStr gathers distinct non-empty strings from
 * the six text fields and the showreward array into a shared list. Write then emits every field in
 * fixed order, replacing each string with its list index, -1 for null or empty, or -2 plus inline
 * text. At runtime the dic getter reads the string table into cacheStr and then calls Read once
 * per record. Read mirrors Write field for field, so any change to one must be made to the other
 * in the same position.
 */
using System;
using System.IO;

using Assets.Scripts.Config;
using System.Collections.Generic;
using UnityEngine;
using GCGame;

[Serializable]
public class AcitveCopyMapConfig : IGameConfig
{
	public int Id;										
	public int activeIndex;										
	public int triggerType;										
	public int activeType;										
	public int frameId;										
	public int TimeLimit;										
	public int JoinNumber;										
	public int[] OpenTime;										
	public int[] CloseTime;										
	public int[] RewardOpenTime;										
	public int[] RewardCloseTime;										
	public string activename;										
	public string timetips;										
	public int joinlevel;										
	public string activetips;										
	public string[] showreward;										
	public string icon;										
	public string remindtext;										
	public int MinNum;										
	public int MaxNum;										
	public int CountDown;										
	public int MapId;										
	public int ActiveMeleeId;										


	#region Extension


	#endregion

	/// <summary>
	/// String table shared by all records of this class. Read looks up non-negative string markers
	/// here. It remains unassigned when the stored table count is 0, so any index marker then
	/// throws.
	/// </summary>
	private static string[] cacheStr;

	#region Static Method


    /// <summary>
    /// Loaded once on first access. If the asset is missing it stays null and Get returns null,
    /// with the load retried on the next access.
    /// </summary>
    public static Dictionary<int, AcitveCopyMapConfig> m_dic = null;
    public static Dictionary<int, AcitveCopyMapConfig> dic {
        get {
            if (m_dic == null) {
                TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("AcitveCopyMapConfig");
                if (textAsset != null) {
                    Stream ms = new MemoryStream(textAsset.bytes);
                    BinaryReader br = new BinaryReader(ms);
                    // Data begins with the int32 string count and the length-prefixed strings,
                    // then an int32 record count.
                    int len = br.ReadInt32();
                    if (len > 0) {
                        cacheStr = new string[len];
                        for (int i = 0; i < len; i++) {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    len = br.ReadInt32();
                    // The capacity equals the record count read just above.
                    m_dic = new Dictionary<int, AcitveCopyMapConfig>(len);
                    for (int i = 0; i < len; i++) {
                        AcitveCopyMapConfig temp = new AcitveCopyMapConfig();
                        temp.Read(br);
                        // Records with the same Id overwrite one another, and the last one read
                        // wins.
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
    /// Parses CSV text into rows of cells and hands them, with this class's Type and a fresh
    /// dictionary, to CSVReader.Read2. It returns that dictionary and does not touch the instance
    /// or the binary cache.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        // The class lives in the global namespace, so its bare name is enough for Type.GetType.
        // The call yields null if the name no longer matches.
        Type type = Type.GetType("AcitveCopyMapConfig");
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, valuesArray, dicTemp);
        return dicTemp;
    }
	/// <summary>
	/// Get By Key.
	/// </summary>
	/// <param name="mKey"> key.</param>
	public static AcitveCopyMapConfig Get(int mKey)
	{
        // Reading dic triggers the lazy load if needed. An unknown key returns null.
        if ((dic != null) && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
		return null;
    }
	#endregion

	#region IGameConfigLifeCycle


	/// <summary>
	/// Adds each text field and each showreward entry to the shared list, skipping null, empty and
	/// duplicates, so the list ends up with one copy of each distinct string. Its order defines the
	/// indices Write uses.
	/// </summary>
	public void CollectStr(List<string> result)
    {
        if (!string.IsNullOrEmpty(activename) && !result.Contains(activename))
        {
            result.Add(activename);
        }
        if (!string.IsNullOrEmpty(timetips) && !result.Contains(timetips))
        {
            result.Add(timetips);
        }
        if (!string.IsNullOrEmpty(activetips) && !result.Contains(activetips))
        {
            result.Add(activetips);
        }
        int lenShowreward = showreward == null ? 0 : showreward.Length;
        if (lenShowreward > 0)
        {
            for (int i = 0; i < lenShowreward; i++)
            {
                // Empty entries are skipped here, so Write later finds no index for them and
                // stores them inline.
                if(!string.IsNullOrEmpty(showreward[i]) && !result.Contains(showreward[i]))
                {
                    result.Add(showreward[i]);
                }
            }
        }
        if (!string.IsNullOrEmpty(icon) && !result.Contains(icon))
        {
            result.Add(icon);
        }
        if (!string.IsNullOrEmpty(remindtext) && !result.Contains(remindtext))
        {
            result.Add(remindtext);
        }
    }

    /// <summary>
    /// Serializes the fields in declaration order, interleaving the plain int fields with arrays
    /// and strings. result must be the list CollectStr built, in the same order as the string table
    /// Read will load into cacheStr.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {

        //Id----------------------------------
        bWriter.Write(Id);

        //activeIndex----------------------------------
        bWriter.Write(activeIndex);

        //triggerType----------------------------------
        bWriter.Write(triggerType);

        //activeType----------------------------------
        bWriter.Write(activeType);

        //frameId----------------------------------
        bWriter.Write(frameId);

        //TimeLimit----------------------------------
        bWriter.Write(TimeLimit);

        //JoinNumber----------------------------------
        bWriter.Write(JoinNumber);

        //OpenTime----------------------------------
        int lenOpenTime = OpenTime == null ? 0 : OpenTime.Length;
        // Arrays are an int32 count and then the elements. Example: OpenTime {10, 20} becomes
        // three int32 values: 2, 10, 20. A null array writes only the count 0.
        bWriter.Write(lenOpenTime);
        if (lenOpenTime > 0)
        {
            for (int i = 0; i < lenOpenTime; i++)
            {
                bWriter.Write(OpenTime[i]);
            }
        }

        //CloseTime----------------------------------
        int lenCloseTime = CloseTime == null ? 0 : CloseTime.Length;
        bWriter.Write(lenCloseTime);
        if (lenCloseTime > 0)
        {
            for (int i = 0; i < lenCloseTime; i++)
            {
                bWriter.Write(CloseTime[i]);
            }
        }

        //RewardOpenTime----------------------------------
        int lenRewardOpenTime = RewardOpenTime == null ? 0 : RewardOpenTime.Length;
        bWriter.Write(lenRewardOpenTime);
        if (lenRewardOpenTime > 0)
        {
            for (int i = 0; i < lenRewardOpenTime; i++)
            {
                bWriter.Write(RewardOpenTime[i]);
            }
        }

        //RewardCloseTime----------------------------------
        int lenRewardCloseTime = RewardCloseTime == null ? 0 : RewardCloseTime.Length;
        bWriter.Write(lenRewardCloseTime);
        if (lenRewardCloseTime > 0)
        {
            for (int i = 0; i < lenRewardCloseTime; i++)
            {
                bWriter.Write(RewardCloseTime[i]);
            }
        }

        //activename----------------------------------
        if (string.IsNullOrEmpty(activename) || (!string.IsNullOrEmpty(activename) && activename.Length == 0))
        {
            // Null or empty text becomes -1, and Read leaves the field null, so an empty string
            // does not round-trip.
            bWriter.Write(-1);
        }
        else
        {
            // Example: if activename is at position 5 in result, the single int32 5 is written.
            int index = result.IndexOf(activename);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                // -2 precedes the length-prefixed text for a string that has no index in result.
                bWriter.Write(-2);
                bWriter.Write(activename);
            }
        }

        //timetips----------------------------------
        if (string.IsNullOrEmpty(timetips) || (!string.IsNullOrEmpty(timetips) && timetips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(timetips);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(timetips);
            }
        }

        //joinlevel----------------------------------
        bWriter.Write(joinlevel);

        //activetips----------------------------------
        if (string.IsNullOrEmpty(activetips) || (!string.IsNullOrEmpty(activetips) && activetips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(activetips);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(activetips);
            }
        }

        //showreward----------------------------------
        int lenshowreward = showreward == null ? 0 : showreward.Length;
        // showreward has no -1 marker for its entries. Each entry is written either as an index or
        // as -2 plus text, so an empty entry comes back as an empty string rather than null.
        bWriter.Write(lenshowreward);
        if (lenshowreward > 0)
        {
            for (int i = 0; i < lenshowreward; i++)
            {
                // IndexOf returns the first match, which is the only copy because CollectStr
                // avoids duplicates.
                int index = result.IndexOf(showreward[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(showreward[i]);
                }
            }
        }

        //icon----------------------------------
        if (string.IsNullOrEmpty(icon) || (!string.IsNullOrEmpty(icon) && icon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(icon);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(icon);
            }
        }

        //remindtext----------------------------------
        if (string.IsNullOrEmpty(remindtext) || (!string.IsNullOrEmpty(remindtext) && remindtext.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(remindtext);
            if (index >= 0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(remindtext);
            }
        }

        //MinNum----------------------------------
        bWriter.Write(MinNum);

        //MaxNum----------------------------------
        bWriter.Write(MaxNum);

        //CountDown----------------------------------
        bWriter.Write(CountDown);

        //MapId----------------------------------
        bWriter.Write(MapId);

        //ActiveMeleeId----------------------------------
        bWriter.Write(ActiveMeleeId);

    }

    /// <summary>
    /// Reads the fields in the same order Write wrote them. It is called from the dic getter once
    /// per record, after cacheStr is loaded.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int v = 0;

        //Id----------------------------------
        Id = bReader.ReadInt32();

        //activeIndex----------------------------------
        activeIndex = bReader.ReadInt32();

        //triggerType----------------------------------
        triggerType = bReader.ReadInt32();

        //activeType----------------------------------
        activeType = bReader.ReadInt32();

        //frameId----------------------------------
        frameId = bReader.ReadInt32();

        //TimeLimit----------------------------------
        TimeLimit = bReader.ReadInt32();

        //JoinNumber----------------------------------
        JoinNumber = bReader.ReadInt32();

        //OpenTime----------------------------------
        len = bReader.ReadInt32();
        // A count of 0 leaves the array null, so an empty array is not preserved.
        if (len > 0)
        {
            OpenTime = new int[len];
            for (int i = 0; i < len; i++)
            {
                OpenTime[i] = bReader.ReadInt32();
            }
        }

        //CloseTime----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            CloseTime = new int[len];
            for (int i = 0; i < len; i++)
            {
                CloseTime[i] = bReader.ReadInt32();
            }
        }

        //RewardOpenTime----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            RewardOpenTime = new int[len];
            for (int i = 0; i < len; i++)
            {
                RewardOpenTime[i] = bReader.ReadInt32();
            }
        }

        //RewardCloseTime----------------------------------
        len = bReader.ReadInt32();
        if (len > 0)
        {
            RewardCloseTime = new int[len];
            for (int i = 0; i < len; i++)
            {
                RewardCloseTime[i] = bReader.ReadInt32();
            }
        }

        //activename----------------------------------
        v = bReader.ReadInt32();
        // -2 reads inline text, -1 leaves the field null, and any other value indexes cacheStr.
        if (v == -2)
        {
            activename = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            activename = cacheStr[v];
        }

        //timetips----------------------------------
        v = bReader.ReadInt32();
        if (v == -2)
        {
            timetips = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            timetips = cacheStr[v];
        }

        //joinlevel----------------------------------
        joinlevel = bReader.ReadInt32();

        //activetips----------------------------------
        v = bReader.ReadInt32();
        if (v == -2)
        {
            activetips = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            activetips = cacheStr[v];
        }

        //showreward----------------------------------
        len = bReader.ReadInt32();
        // Entries use the same markers as single strings. Write never emits -1 for an entry, but
        // the reader accepts it and leaves that slot null.
        if (len > 0)
        {
            showreward = new string[len];
            for (int i = 0; i < len; i++)
            {
                v = bReader.ReadInt32();
                if (v == -2)
                {
                    showreward[i] = bReader.ReadString();
                }
                else if (v == -1)
                {
                }
                else
                {
                    // Index markers depend on cacheStr matching the list Write used. A mismatched
                    // table gives wrong text or an out-of-range index.
                    showreward[i] = cacheStr[v];
                }
            }
        }

        //icon----------------------------------
        v = bReader.ReadInt32();
        if (v == -2)
        {
            icon = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            // The icon text is resolved through the same marker rules as the other string fields.
            icon = cacheStr[v];
        }

        //remindtext----------------------------------
        v = bReader.ReadInt32();
        if (v == -2)
        {
            remindtext = bReader.ReadString();
        }
        else if (v == -1)
        {
        }
        else
        {
            // remindtext is the last string field, and only int fields follow it.
            remindtext = cacheStr[v];
        }

        //MinNum----------------------------------
        MinNum = bReader.ReadInt32();

        //MaxNum----------------------------------
        MaxNum = bReader.ReadInt32();

        //CountDown----------------------------------
        CountDown = bReader.ReadInt32();

        //MapId----------------------------------
        MapId = bReader.ReadInt32();

        //ActiveMeleeId----------------------------------
        ActiveMeleeId = bReader.ReadInt32();
    }

    #endregion

}
