/*
 * Converts rows of the quest table between a binary form and an in-memory dictionary keyed by id.
 * CollectStr adds each record's distinct non-empty strings to a shared list. Write then emits
 * every field in a fixed order, replacing a string with its position in that list, -1 for null or
 * empty, or -2 followed by the text. The dic property loads the binary form lazily: a string table
 * into the static cacheStr, then a record count, then one Read per record, which must consume
 * fields in the order Write produces them. Get looks up one record; dic_Serialize builds records
 * from CSV text.
 */
using CSVHelperExp;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// [配置表] QuestInfoConfig.
/// </summary>
[Serializable]
public class QuestInfoConfig : Assets.Scripts.Config.IGameConfig
{
    /// <summary>
    /// [id].任务ID
    /// </summary>
	public int id;
    /// <summary>
    /// [Type].任务类型
    /// </summary>
	public int Type;
    /// <summary>
    /// 前置条件类型.前置条件类型
    /// </summary>
	public int[] PreConditionType;
    /// <summary>
    /// [前置条件参数].前置条件参数
    /// </summary>
	public string PreConditionParam;
    /// <summary>
    /// 任务完成条件.任务完成条件
    /// </summary>
	public string CmpCondition;
    /// <summary>
    /// [Time].任务限时（妖莲副本时间，单位秒)
    /// </summary>
	public int Time;
    /// <summary>
    /// 任务掉落ID.任务掉落ID
    /// </summary>
	public int[] Loot;
    /// <summary>
    /// 任务动作.任务动作
    /// </summary>
	public string Action;
    /// <summary>
    /// 客户端类型.客户端类型
    /// </summary>
	public string ClientType;
    /// <summary>
    /// [Objective_pos].目标坐标X、Z
    /// </summary>
	public float[] Objective_pos;
    /// <summary>
    /// [Objectiv_tag].目标标记
    /// </summary>
	public string Objectiv_tag;
    /// <summary>
    /// 完成坐标.完成坐标X、Z
    /// </summary>
	public float[] Complete_pos;
    /// <summary>
    /// [OpenGate].开启的传送门
    /// </summary>
	public int[] OpenGate;
    /// <summary>
    /// 自动领取.是否可自动领取任务
    /// </summary>
	public int IsAutoReward;
    /// <summary>
    /// 完成标记.完成标记
    /// </summary>
	public string Complete_tag;
    /// <summary>
    /// [DialogueTeam_ID].完成任务播放剧情
    /// </summary>
	public int[] DialogueTeam_ID;
    /// <summary>
    /// 自动寻路.任务自动寻路
    /// </summary>
	public int IsAutoRun;
    /// <summary>
    /// UI名称.任务交互UI名称
    /// </summary>
	public int UI_Name;
    /// <summary>
    /// 任务名称.任务名称
    /// </summary>
	public string QuestName;
    /// <summary>
    /// 任务提示.任务提示
    /// </summary>
	public string QuestTips;
    /// <summary>
    /// 条件提示.条件提示
    /// </summary>
	public string ConditionTips;
    /// <summary>
    /// [ActivityScore].活跃度
    /// </summary>
	public int ActivityScore;
    /// <summary>
    /// 帮派贡献.帮派贡献
    /// </summary>
	public int GuildGongxian;
    /// <summary>
    /// 完成消耗.完成消耗
    /// </summary>
	public string[] Cost;
    /// <summary>
    /// [TaskIcon].任务图标
    /// </summary>
	public string TaskIcon;

	/// <summary>
	/// 缓存的字符串.
	/// </summary>
	static string[] cacheStr;
    /// <summary>
    /// m_dic.
    /// </summary>

    public static Dictionary<int, QuestInfoConfig> m_dic = null;
    /// <summary>
    /// dic.
    /// </summary>

    public static Dictionary<int, QuestInfoConfig> dic
	{
        // Loads the table on first access and caches it in m_dic. While the asset is unavailable
        // the getter returns null and tries again on the next access.
        get
        {
            if (m_dic == null)
            {
                TextAsset ta = TSingle<ConfigManager>.Instance.GetTextAsset("QuestInfoConfig");
                if (ta != null)
                {
                    // The asset is laid out as an int string count, that many length-prefixed
                    // strings, an int record count, then the records themselves.
                    Stream stream = new MemoryStream(ta.bytes);
                    BinaryReader reader = new BinaryReader(stream);

                    //缓存字符串
                    int countStr = reader.ReadInt32();
                    // With a count of zero cacheStr keeps its prior value, so records in such an
                    // asset must encode their strings only as -1 or -2.
                    if (countStr > 0)
                    {
                        cacheStr = new string[countStr];
                        for (int i = 0; i < countStr; i++)
                        {
                            // Entry order defines the indices Read resolves: index 0 is the first
                            // string read here, index 1 the second, and so on.
                            cacheStr[i] = reader.ReadString();
                        }
                    }

                    int count = reader.ReadInt32();

                    // The record count only presizes the dictionary; the loop below still reads
                    // exactly that many records from the stream.
                    m_dic = new Dictionary<int, QuestInfoConfig>(count);

                    for (int i = 0; i < count; i++)
                    {
                        QuestInfoConfig instance = new QuestInfoConfig();
                        // Read pulls its string references from cacheStr, so the string table
                        // above must be loaded before this loop runs.
                        instance.Read(reader);
                        // Entries are keyed by the id read from the record; a later record with a
                        // repeated id replaces the earlier one.
                        m_dic[instance.id] = instance;
                    }
                    reader.Close();
                    stream.Close();
                    stream.Dispose();
                    reader = null;
                    stream = null;
                    ta = null;
                }

            }
            // Null here means the asset could not be obtained; callers such as Get check for that
            // before indexing.
            return m_dic;
        }
	}

	// 从CSV读取数据，并产出Dictionary对象
	public Dictionary<object, object> dic_Serialize(string text)
	{
		// Uses no instance state; the result comes entirely from the CSV text, parsed into rows
		// and handed to CSVReader together with this class's type.
		Dictionary<object, object> Dictionary_value = new Dictionary<object, object>();
		// Resolves this class by its unqualified name, which matches because the class is declared
		// outside any namespace.
		System.Type type = System.Type.GetType("QuestInfoConfig");
		//通过CSV辅助类产出二维数组
		string[][] str = CsvHelperParse.GetArrayByCSV(text);
		//通过CSVReader转换为对应的实例对象
		TSingle<CSVReader>.Instance.Read2(type, str, Dictionary_value);
		return Dictionary_value;
	}


	/// <summary>
	/// Returns the record with the given id, or null when the key is absent or the table could not
	/// be loaded; the first call triggers the load through dic.
	/// </summary>
	public static QuestInfoConfig Get(int mKey)
	{
		// Each use of dic here goes through the property, but once the table is loaded it just
		// returns the cached dictionary.
		if (dic != null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}

	/// <summary>
	/// Adds this record's non-empty strings to result, skipping ones already present, so each
	/// distinct string occupies exactly one position. Write looks strings up in the same list and
	/// Read resolves those positions against cacheStr, so the list must be written out as the
	/// string table in this same order.
	/// </summary>
	public void CollectStr(List<string> result)
	{
        // Null and empty strings are left out because Write encodes them as -1 without any lookup.
        if (!string.IsNullOrEmpty(PreConditionParam))
        {
    		// Contains is a linear scan, so each string costs time proportional to the current
    		// list size.
    		if (!result.Contains(PreConditionParam))
    		{
    			result.Add(PreConditionParam);
    		}
        }

        if (!string.IsNullOrEmpty(CmpCondition))
        {
    		if (!result.Contains(CmpCondition))
    		{
    			result.Add(CmpCondition);
    		}
        }

        if (!string.IsNullOrEmpty(Action))
        {
    		if (!result.Contains(Action))
    		{
    			result.Add(Action);
    		}
        }

        if (!string.IsNullOrEmpty(ClientType))
        {
    		if (!result.Contains(ClientType))
    		{
    			result.Add(ClientType);
    		}
        }

        if (!string.IsNullOrEmpty(Objectiv_tag))
        {
    		if (!result.Contains(Objectiv_tag))
    		{
    			result.Add(Objectiv_tag);
    		}
        }

        if (!string.IsNullOrEmpty(Complete_tag))
        {
    		if (!result.Contains(Complete_tag))
    		{
    			result.Add(Complete_tag);
    		}
        }

        if (!string.IsNullOrEmpty(QuestName))
        {
    		if (!result.Contains(QuestName))
    		{
    			result.Add(QuestName);
    		}
        }

        if (!string.IsNullOrEmpty(QuestTips))
        {
    		if (!result.Contains(QuestTips))
    		{
    			result.Add(QuestTips);
    		}
        }

        if (!string.IsNullOrEmpty(ConditionTips))
        {
    		if (!result.Contains(ConditionTips))
    		{
    			result.Add(ConditionTips);
    		}
        }

        
        // Each non-empty Cost element is collected on its own; a null array adds nothing.
        int CostLen = Cost == null ? 0 : Cost.Length;
		if (CostLen > 0)
		{
            for (int i = 0; i < CostLen; i++)
            {
                if(!string.IsNullOrEmpty(Cost[i]))
                {
    				if (!result.Contains(Cost[i]))
    				{
    					result.Add(Cost[i]);
    				}
                }
            }
		}

        if (!string.IsNullOrEmpty(TaskIcon))
        {
    		if (!result.Contains(TaskIcon))
    		{
    			result.Add(TaskIcon);
    		}
        }
    }

	/// <summary>
	/// Writes the fields in declaration order, which Read mirrors step for step; inserting,
	/// removing or reordering a field here without the same change in Read shifts every following
	/// value. Arrays are written as an int length followed by their elements.
	/// </summary>
	public void Write(BinaryWriter bWriter, List<string> result)
	{
		bWriter.Write(id);
		bWriter.Write(Type);
		// A null array and an empty one both write a length of 0.
		int PreConditionTypeLen = PreConditionType == null ? 0 : PreConditionType.Length;
		bWriter.Write(PreConditionTypeLen);
		if (PreConditionTypeLen > 0)
		{
			for (int i = 0; i < PreConditionTypeLen; i++)
			{
                    bWriter.Write(PreConditionType[i]);
			}
		}
        // Null or empty is written as -1 and nothing more; Read then leaves the field null, so an
        // empty string comes back as null.
        if (string.IsNullOrEmpty(PreConditionParam) || (!string.IsNullOrEmpty(PreConditionParam) && PreConditionParam.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            // IndexOf gives the first matching position; for example, with result holding this
            // text at position 3, the value 3 is written and Read later assigns cacheStr[3].
            int index0 = result.IndexOf(PreConditionParam);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                // A string not found in result is stored inline: the marker -2 followed by the
                // length-prefixed text, which Read consumes with ReadString.
                bWriter.Write(-2);
                bWriter.Write(PreConditionParam);
            }
        }
        if (string.IsNullOrEmpty(CmpCondition) || (!string.IsNullOrEmpty(CmpCondition) && CmpCondition.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(CmpCondition);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(CmpCondition);
            }
        }
		bWriter.Write(Time);
		int LootLen = Loot == null ? 0 : Loot.Length;
		bWriter.Write(LootLen);
		if (LootLen > 0)
		{
			for (int i = 0; i < LootLen; i++)
			{
                    bWriter.Write(Loot[i]);
			}
		}
        if (string.IsNullOrEmpty(Action) || (!string.IsNullOrEmpty(Action) && Action.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(Action);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Action);
            }
        }
        if (string.IsNullOrEmpty(ClientType) || (!string.IsNullOrEmpty(ClientType) && ClientType.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(ClientType);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(ClientType);
            }
        }
		// Float arrays use the same length-then-elements form, each element written as four bytes
		// and read back with ReadSingle.
		int Objective_posLen = Objective_pos == null ? 0 : Objective_pos.Length;
		bWriter.Write(Objective_posLen);
		if (Objective_posLen > 0)
		{
			for (int i = 0; i < Objective_posLen; i++)
			{
                    bWriter.Write(Objective_pos[i]);
			}
		}
        if (string.IsNullOrEmpty(Objectiv_tag) || (!string.IsNullOrEmpty(Objectiv_tag) && Objectiv_tag.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(Objectiv_tag);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Objectiv_tag);
            }
        }
		int Complete_posLen = Complete_pos == null ? 0 : Complete_pos.Length;
		bWriter.Write(Complete_posLen);
		if (Complete_posLen > 0)
		{
			for (int i = 0; i < Complete_posLen; i++)
			{
                    bWriter.Write(Complete_pos[i]);
			}
		}
		int OpenGateLen = OpenGate == null ? 0 : OpenGate.Length;
		bWriter.Write(OpenGateLen);
		if (OpenGateLen > 0)
		{
			for (int i = 0; i < OpenGateLen; i++)
			{
                    bWriter.Write(OpenGate[i]);
			}
		}
		// Scalar ints are written as four bytes with no marker; Read takes them back with
		// ReadInt32 at the same position in the stream.
		bWriter.Write(IsAutoReward);
        if (string.IsNullOrEmpty(Complete_tag) || (!string.IsNullOrEmpty(Complete_tag) && Complete_tag.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(Complete_tag);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Complete_tag);
            }
        }
		int DialogueTeam_IDLen = DialogueTeam_ID == null ? 0 : DialogueTeam_ID.Length;
		bWriter.Write(DialogueTeam_IDLen);
		if (DialogueTeam_IDLen > 0)
		{
			for (int i = 0; i < DialogueTeam_IDLen; i++)
			{
                    bWriter.Write(DialogueTeam_ID[i]);
			}
		}
		bWriter.Write(IsAutoRun);
		bWriter.Write(UI_Name);
        if (string.IsNullOrEmpty(QuestName) || (!string.IsNullOrEmpty(QuestName) && QuestName.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(QuestName);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(QuestName);
            }
        }
        if (string.IsNullOrEmpty(QuestTips) || (!string.IsNullOrEmpty(QuestTips) && QuestTips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(QuestTips);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(QuestTips);
            }
        }
        if (string.IsNullOrEmpty(ConditionTips) || (!string.IsNullOrEmpty(ConditionTips) && ConditionTips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(ConditionTips);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(ConditionTips);
            }
        }
		bWriter.Write(ActivityScore);
		bWriter.Write(GuildGongxian);
		// Cost elements are written only as a list position or as -2 with inline text; they get no
		// -1 case, so an element missing from result, an empty one included, is written inline.
		int CostLen = Cost == null ? 0 : Cost.Length;
		bWriter.Write(CostLen);
		if (CostLen > 0)
		{
            for (int i = 0; i < CostLen; i++)
            {
                int index1 = result.IndexOf(Cost[i]);
                if (index1 >= 0)
                {
                    bWriter.Write(index1);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(Cost[i]);
                }
            }
		}
        if (string.IsNullOrEmpty(TaskIcon) || (!string.IsNullOrEmpty(TaskIcon) && TaskIcon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(TaskIcon);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(TaskIcon);
            }
        }

	}
	/// <summary>
	/// Reads one record in exactly the order Write emitted it, using the static cacheStr for string
	/// positions; dic calls it only after the string table has been loaded.
	/// </summary>
	private void Read(BinaryReader bReader)
	{
        int count = 0;
        int index = 0;
		id = bReader.ReadInt32();
		Type = bReader.ReadInt32();
		// A length of zero leaves the array null rather than empty, so an empty array written by
		// Write reads back as null.
		count = bReader.ReadInt32();
		if (count > 0)
		{
            PreConditionType = new int[count];
			for (int i = 0; i < count; i++)
			{
                PreConditionType[i] = bReader.ReadInt32();
			}
		}
			// String reference: -2 means inline text follows, -1 means null or empty so the field
			// stays null, and any other value indexes cacheStr.
			index = bReader.ReadInt32();
			if (index == -2)
			{
				PreConditionParam = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				// An index past the table's end throws IndexOutOfRangeException, so the index must
				// come from the list the table was written from.
				PreConditionParam = cacheStr[index];
			}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				CmpCondition = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				CmpCondition = cacheStr[index];
			}
		Time = bReader.ReadInt32();
		count = bReader.ReadInt32();
		if (count > 0)
		{
            Loot = new int[count];
			for (int i = 0; i < count; i++)
			{
                Loot[i] = bReader.ReadInt32();
			}
		}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				Action = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				Action = cacheStr[index];
			}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				ClientType = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				ClientType = cacheStr[index];
			}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            Objective_pos = new float[count];
			for (int i = 0; i < count; i++)
			{
                Objective_pos[i] = bReader.ReadSingle();
			}
		}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				Objectiv_tag = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				Objectiv_tag = cacheStr[index];
			}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            Complete_pos = new float[count];
			for (int i = 0; i < count; i++)
			{
                Complete_pos[i] = bReader.ReadSingle();
			}
		}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            OpenGate = new int[count];
			for (int i = 0; i < count; i++)
			{
                OpenGate[i] = bReader.ReadInt32();
			}
		}
		IsAutoReward = bReader.ReadInt32();
			index = bReader.ReadInt32();
			if (index == -2)
			{
				Complete_tag = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				Complete_tag = cacheStr[index];
			}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            DialogueTeam_ID = new int[count];
			for (int i = 0; i < count; i++)
			{
                DialogueTeam_ID[i] = bReader.ReadInt32();
			}
		}
		IsAutoRun = bReader.ReadInt32();
		UI_Name = bReader.ReadInt32();
			index = bReader.ReadInt32();
			if (index == -2)
			{
				QuestName = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				QuestName = cacheStr[index];
			}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				QuestTips = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				QuestTips = cacheStr[index];
			}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				ConditionTips = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				ConditionTips = cacheStr[index];
			}
		ActivityScore = bReader.ReadInt32();
		GuildGongxian = bReader.ReadInt32();
		count = bReader.ReadInt32();
		if (count > 0)
		{
            Cost = new string[count];
			for (int i = 0; i < count; i++)
			{
				// Each Cost element carries its own reference, using the same markers as the
				// scalar strings.
				index = bReader.ReadInt32();
				if (index == -2)
				{
					Cost[i] = bReader.ReadString();
				}
				else if (index == -1)
				{
					// A -1 element leaves that slot of Cost null while the loop moves on to the
					// next element.
					continue;
				}
				else
				{
					Cost[i] = cacheStr[index];
				}
			}
		}
			// TaskIcon is the last field, so after it the reader sits at the start of the next
			// record.
			index = bReader.ReadInt32();
			if (index == -2)
			{
				TaskIcon = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				TaskIcon = cacheStr[index];
			}

    }
}
