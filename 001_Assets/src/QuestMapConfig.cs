/*
 * Converts rows of the map table, keyed by Id, between a binary form and an in-memory dictionary,
 * with its own static string cache. CollectStr adds each record's distinct non-empty strings to a
 * shared list. Write emits every field in declaration order, writing a string as its position in
 * that list, -1 when null or empty, or -2 followed by the text. The dic property reads the string
 * table into cacheStr, then a record count, then one Read per record in Write's field order. Get
 * looks up one record; dic_Serialize builds records from CSV text.
 */
using CSVHelperExp;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// [配置表] QuestMapConfig.
/// </summary>
[Serializable]
public class QuestMapConfig : Assets.Scripts.Config.IGameConfig
{
    /// <summary>
    /// [Id].Id
    /// </summary>
	public int Id;
    /// <summary>
    /// 地图ID.地图ID
    /// </summary>
	public int[] MapId;
    /// <summary>
    /// [Type].奇遇类型(1.副本/2.日常/3.特殊任务)
    /// </summary>
	public int Type;
    /// <summary>
    /// 子类型.子类型(副本系列ID)
    /// </summary>
	public int SubType;
    /// <summary>
    /// [Difficulty].难度级别(1.普通/2.困难)
    /// </summary>
	public int Difficulty;
    /// <summary>
    /// 奖励层数.奖励层数
    /// </summary>
	public int Number;
    /// <summary>
    /// [GatesCondition].通关条件（STAR#3，STAR#2，STAR#1，NONE）
    /// </summary>
	public int[] GatesCondition;
    /// <summary>
    /// 任务达成条件.没有奇遇就填0
    /// </summary>
	public int QuestCondition;
    /// <summary>
    /// [Countdown].副本倒计时(秒)
    /// </summary>
	public int Countdown;
    /// <summary>
    /// 推荐等级.推荐等级
    /// </summary>
	public int LimitLevel;
    /// <summary>
    /// [Vitality].消耗体力值
    /// </summary>
	public int Vitality;
    /// <summary>
    /// Boss体力.Boss体力
    /// </summary>
	public int BossVitality;
    /// <summary>
    /// [LootType].掉落规则(1.表示读表值按概率掉落，2.随机按概率掉落）
    /// </summary>
	public int LootType;
    /// <summary>
    /// 掉落表ID.掉落表ID
    /// </summary>
	public int[] Loot;
    /// <summary>
    /// [Exp].成就经验.通关后获得的编辑器编号对应的角色的经验
    /// </summary>
	public int Exp;
    /// <summary>
    /// 金钱奖励.金钱奖励
    /// </summary>
	public int money;
    /// <summary>
    /// [achieve].成就.通关满足的AchievementConfig表中的任务编号(无成就时全填写0)
    /// </summary>
	public int[] achieve;
    /// <summary>
    /// 1星成就.1星成就
    /// </summary>
	public int[] Star1;
    /// <summary>
    /// [Star2].2星成就
    /// </summary>
	public int[] Star2;
    /// <summary>
    /// 3星成就.3星成就
    /// </summary>
	public int[] Star3;
    /// <summary>
    /// [Star_loot1].一星奖励.极樂秘境的星级奖励按表现计算
    /// </summary>
	public int Star_loot1;
    /// <summary>
    /// 二星奖励.二星奖励
    /// </summary>
	public int Star_loot2;
    /// <summary>
    /// [Star_loot3].三星奖励
    /// </summary>
	public int Star_loot3;
    /// <summary>
    /// 首通奖励.首通奖励
    /// </summary>
	public int FirstClear_Loot;
    /// <summary>
    /// [quickplaytype].一键通关类型
    /// </summary>
	public int quickplaytype;
    /// <summary>
    /// 推荐战力.推荐战力初期用
    /// </summary>
	public int RecommendBattlePoint;
    /// <summary>
    /// [recommendWeapon].推荐进阶
    /// </summary>
	public int[] recommendWeapon;
    /// <summary>
    /// 奇遇名称.奇遇名称
    /// </summary>
	public string Name;
    /// <summary>
    /// [Describe].描述
    /// </summary>
	public string Describe;
    /// <summary>
    /// 图标.奇遇图标
    /// </summary>
	public string Icon;
    /// <summary>
    /// [LootIcon].掉落物品图标
    /// </summary>
	public string[] LootIcon;
    /// <summary>
    /// 剧情开始.剧情开始(有剧情填写剧情ID，无剧情填"0")
    /// </summary>
	public string begin;
    /// <summary>
    /// [over].剧情结束
    /// </summary>
	public string over;
    /// <summary>
    /// 旁白位置.副本结束后的旁白位置
    /// </summary>
	public float[] over_pos;
    /// <summary>
    /// Z＋方向.方向
    /// </summary>
	public float[] over_dir;
    /// <summary>
    /// [MapThumbnail].地图缩略图
    /// </summary>
	public string MapThumbnail;

	/// <summary>
	/// 缓存的字符串.
	/// </summary>
	static string[] cacheStr;
    /// <summary>
    /// m_dic.
    /// </summary>

    public static Dictionary<int, QuestMapConfig> m_dic = null;
    /// <summary>
    /// dic.
    /// </summary>

    public static Dictionary<int, QuestMapConfig> dic
	{
        // Built once on first access. A missing asset leaves m_dic null, so the getter returns
        // null and retries on later accesses.
        get
        {
            if (m_dic == null)
            {
                // The asset is requested by the table's name through ConfigManager; a null result
                // skips loading entirely.
                TextAsset ta = TSingle<ConfigManager>.Instance.GetTextAsset("QuestMapConfig");
                if (ta != null)
                {
                    // Layout: an int string count, that many length-prefixed strings, an int
                    // record count, then the records themselves.
                    Stream stream = new MemoryStream(ta.bytes);
                    BinaryReader reader = new BinaryReader(stream);

                    //缓存字符串
                    int countStr = reader.ReadInt32();
                    // This cacheStr belongs to QuestMapConfig alone. With a count of zero it is
                    // not reassigned, so records must then reference strings only by -1 or -2.
                    if (countStr > 0)
                    {
                        cacheStr = new string[countStr];
                        for (int i = 0; i < countStr; i++)
                        {
                            // The position of each string here is the number Write stored for it;
                            // for example, a Name written as 5 becomes cacheStr[5].
                            cacheStr[i] = reader.ReadString();
                        }
                    }

                    int count = reader.ReadInt32();

                    // The count presizes the dictionary and bounds the record loop below.
                    m_dic = new Dictionary<int, QuestMapConfig>(count);

                    for (int i = 0; i < count; i++)
                    {
                        QuestMapConfig instance = new QuestMapConfig();
                        // Read depends on cacheStr already holding the table read above.
                        instance.Read(reader);
                        // Entries are keyed by Id; a repeated Id keeps the last record read.
                        m_dic[instance.Id] = instance;
                    }
                    // Closing the BinaryReader also closes the MemoryStream it wraps; the finished
                    // dictionary needs neither.
                    reader.Close();
                    stream.Close();
                    stream.Dispose();
                    reader = null;
                    stream = null;
                    ta = null;
                }

            }
            // May be null when the asset was unavailable; Get guards against that.
            return m_dic;
        }
	}

	// 从CSV读取数据，并产出Dictionary对象
	public Dictionary<object, object> dic_Serialize(string text)
	{
		Dictionary<object, object> Dictionary_value = new Dictionary<object, object>();
		// Type lookup by the bare class name, which matches since the class has no namespace; the
		// rows parsed from the CSV text are handed to CSVReader together with it.
		System.Type type = System.Type.GetType("QuestMapConfig");
		//通过CSV辅助类产出二维数组
		string[][] str = CsvHelperParse.GetArrayByCSV(text);
		//通过CSVReader转换为对应的实例对象
		TSingle<CSVReader>.Instance.Read2(type, str, Dictionary_value);
		return Dictionary_value;
	}


	/// <summary>
	/// Null when the table failed to load or the key is not present; otherwise the record read for
	/// that Id.
	/// </summary>
	public static QuestMapConfig Get(int mKey)
	{
		// Both uses of dic go through the property; after the first successful load they return
		// the cached dictionary without reading again.
		if (dic != null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}

	/// <summary>
	/// Gathers this record's non-empty strings into result without duplicates, so each string has a
	/// single position. The list must then be written as the string table in that order for Write's
	/// positions to resolve correctly in Read.
	/// </summary>
	public void CollectStr(List<string> result)
	{
        // Null or empty strings are not collected, since Write emits -1 for them instead of a
        // position.
        if (!string.IsNullOrEmpty(Name))
        {
    		if (!result.Contains(Name))
    		{
    			result.Add(Name);
    		}
        }

        if (!string.IsNullOrEmpty(Describe))
        {
    		if (!result.Contains(Describe))
    		{
    			result.Add(Describe);
    		}
        }

        if (!string.IsNullOrEmpty(Icon))
        {
    		if (!result.Contains(Icon))
    		{
    			result.Add(Icon);
    		}
        }

        
        // Each non-empty LootIcon element is collected on its own; a null array contributes
        // nothing.
        int LootIconLen = LootIcon == null ? 0 : LootIcon.Length;
		if (LootIconLen > 0)
		{
            for (int i = 0; i < LootIconLen; i++)
            {
                if(!string.IsNullOrEmpty(LootIcon[i]))
                {
    				if (!result.Contains(LootIcon[i]))
    				{
    					result.Add(LootIcon[i]);
    				}
                }
            }
		}

        // begin and over are collected like any other string; a value such as "0" is non-empty and
        // so gets a position.
        if (!string.IsNullOrEmpty(begin))
        {
    		if (!result.Contains(begin))
    		{
    			result.Add(begin);
    		}
        }

        if (!string.IsNullOrEmpty(over))
        {
    		if (!result.Contains(over))
    		{
    			result.Add(over);
    		}
        }

        if (!string.IsNullOrEmpty(MapThumbnail))
        {
    		if (!result.Contains(MapThumbnail))
    		{
    			result.Add(MapThumbnail);
    		}
        }
    }

	/// <summary>
	/// Emits fields in declaration order, matched step for step by Read. Changing the order, type
	/// or presence of a field here without the same change in Read misaligns every later value.
	/// </summary>
	public void Write(BinaryWriter bWriter, List<string> result)
	{
		bWriter.Write(Id);
		// Arrays go out as an int length followed by their elements; a null array and an empty one
		// both become length 0.
		int MapIdLen = MapId == null ? 0 : MapId.Length;
		bWriter.Write(MapIdLen);
		if (MapIdLen > 0)
		{
			for (int i = 0; i < MapIdLen; i++)
			{
                    bWriter.Write(MapId[i]);
			}
		}
		// Plain ints are four bytes each with no marker; their position in the stream alone
		// identifies them.
		bWriter.Write(Type);
		bWriter.Write(SubType);
		bWriter.Write(Difficulty);
		bWriter.Write(Number);
		int GatesConditionLen = GatesCondition == null ? 0 : GatesCondition.Length;
		bWriter.Write(GatesConditionLen);
		if (GatesConditionLen > 0)
		{
			for (int i = 0; i < GatesConditionLen; i++)
			{
                    bWriter.Write(GatesCondition[i]);
			}
		}
		bWriter.Write(QuestCondition);
		bWriter.Write(Countdown);
		bWriter.Write(LimitLevel);
		bWriter.Write(Vitality);
		bWriter.Write(BossVitality);
		bWriter.Write(LootType);
		int LootLen = Loot == null ? 0 : Loot.Length;
		bWriter.Write(LootLen);
		if (LootLen > 0)
		{
			for (int i = 0; i < LootLen; i++)
			{
                    bWriter.Write(Loot[i]);
			}
		}
		bWriter.Write(Exp);
		bWriter.Write(money);
		int achieveLen = achieve == null ? 0 : achieve.Length;
		bWriter.Write(achieveLen);
		if (achieveLen > 0)
		{
			for (int i = 0; i < achieveLen; i++)
			{
                    bWriter.Write(achieve[i]);
			}
		}
		// Star1, Star2 and Star3 are separate arrays, each with its own length prefix, so they may
		// hold different numbers of entries.
		int Star1Len = Star1 == null ? 0 : Star1.Length;
		bWriter.Write(Star1Len);
		if (Star1Len > 0)
		{
			for (int i = 0; i < Star1Len; i++)
			{
                    bWriter.Write(Star1[i]);
			}
		}
		int Star2Len = Star2 == null ? 0 : Star2.Length;
		bWriter.Write(Star2Len);
		if (Star2Len > 0)
		{
			for (int i = 0; i < Star2Len; i++)
			{
                    bWriter.Write(Star2[i]);
			}
		}
		int Star3Len = Star3 == null ? 0 : Star3.Length;
		bWriter.Write(Star3Len);
		if (Star3Len > 0)
		{
			for (int i = 0; i < Star3Len; i++)
			{
                    bWriter.Write(Star3[i]);
			}
		}
		bWriter.Write(Star_loot1);
		bWriter.Write(Star_loot2);
		bWriter.Write(Star_loot3);
		bWriter.Write(FirstClear_Loot);
		bWriter.Write(quickplaytype);
		bWriter.Write(RecommendBattlePoint);
		int recommendWeaponLen = recommendWeapon == null ? 0 : recommendWeapon.Length;
		bWriter.Write(recommendWeaponLen);
		if (recommendWeaponLen > 0)
		{
			for (int i = 0; i < recommendWeaponLen; i++)
			{
                    bWriter.Write(recommendWeapon[i]);
			}
		}
        // Null or empty becomes the single marker -1, which Read turns back into null.
        if (string.IsNullOrEmpty(Name) || (!string.IsNullOrEmpty(Name) && Name.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            // Worked case: if result holds Name's text at position 2, the int 2 is written; if the
            // text is absent, -2 and the text follow instead.
            int index0 = result.IndexOf(Name);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Name);
            }
        }
        // Describe, Icon, begin, over and MapThumbnail repeat the same choice between -1, a
        // position, or -2 with inline text.
        if (string.IsNullOrEmpty(Describe) || (!string.IsNullOrEmpty(Describe) && Describe.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(Describe);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Describe);
            }
        }
        if (string.IsNullOrEmpty(Icon) || (!string.IsNullOrEmpty(Icon) && Icon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(Icon);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(Icon);
            }
        }
		// LootIcon elements are written as a position or as -2 plus inline text, with no -1 case,
		// so an element absent from result, empty ones included, is stored inline.
		int LootIconLen = LootIcon == null ? 0 : LootIcon.Length;
		bWriter.Write(LootIconLen);
		if (LootIconLen > 0)
		{
            for (int i = 0; i < LootIconLen; i++)
            {
                int index1 = result.IndexOf(LootIcon[i]);
                if (index1 >= 0)
                {
                    bWriter.Write(index1);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(LootIcon[i]);
                }
            }
		}
        if (string.IsNullOrEmpty(begin) || (!string.IsNullOrEmpty(begin) && begin.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(begin);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(begin);
            }
        }
        if (string.IsNullOrEmpty(over) || (!string.IsNullOrEmpty(over) && over.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(over);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(over);
            }
        }
		// Float arrays are written four bytes per element and read back with ReadSingle.
		int over_posLen = over_pos == null ? 0 : over_pos.Length;
		bWriter.Write(over_posLen);
		if (over_posLen > 0)
		{
			for (int i = 0; i < over_posLen; i++)
			{
                    bWriter.Write(over_pos[i]);
			}
		}
		int over_dirLen = over_dir == null ? 0 : over_dir.Length;
		bWriter.Write(over_dirLen);
		if (over_dirLen > 0)
		{
			for (int i = 0; i < over_dirLen; i++)
			{
                    bWriter.Write(over_dir[i]);
			}
		}
        if (string.IsNullOrEmpty(MapThumbnail) || (!string.IsNullOrEmpty(MapThumbnail) && MapThumbnail.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index0 = result.IndexOf(MapThumbnail);
            if (index0 >= 0)
            {
                bWriter.Write(index0);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(MapThumbnail);
            }
        }

	}
	/// <summary>
	/// Reads one record in Write's order, resolving string positions against the static cacheStr;
	/// dic calls it only after that table is loaded.
	/// </summary>
	private void Read(BinaryReader bReader)
	{
        int count = 0;
        int index = 0;
		Id = bReader.ReadInt32();
		// A count of zero leaves MapId null, so an empty array written by Write is read back as
		// null; the same holds for every array below.
		count = bReader.ReadInt32();
		if (count > 0)
		{
            MapId = new int[count];
			for (int i = 0; i < count; i++)
			{
                MapId[i] = bReader.ReadInt32();
			}
		}
		Type = bReader.ReadInt32();
		SubType = bReader.ReadInt32();
		Difficulty = bReader.ReadInt32();
		Number = bReader.ReadInt32();
		count = bReader.ReadInt32();
		if (count > 0)
		{
            GatesCondition = new int[count];
			for (int i = 0; i < count; i++)
			{
                GatesCondition[i] = bReader.ReadInt32();
			}
		}
		QuestCondition = bReader.ReadInt32();
		Countdown = bReader.ReadInt32();
		LimitLevel = bReader.ReadInt32();
		Vitality = bReader.ReadInt32();
		BossVitality = bReader.ReadInt32();
		LootType = bReader.ReadInt32();
		count = bReader.ReadInt32();
		if (count > 0)
		{
            Loot = new int[count];
			for (int i = 0; i < count; i++)
			{
                Loot[i] = bReader.ReadInt32();
			}
		}
		Exp = bReader.ReadInt32();
		money = bReader.ReadInt32();
		count = bReader.ReadInt32();
		if (count > 0)
		{
            achieve = new int[count];
			for (int i = 0; i < count; i++)
			{
                achieve[i] = bReader.ReadInt32();
			}
		}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            Star1 = new int[count];
			for (int i = 0; i < count; i++)
			{
                Star1[i] = bReader.ReadInt32();
			}
		}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            Star2 = new int[count];
			for (int i = 0; i < count; i++)
			{
                Star2[i] = bReader.ReadInt32();
			}
		}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            Star3 = new int[count];
			for (int i = 0; i < count; i++)
			{
                Star3[i] = bReader.ReadInt32();
			}
		}
		Star_loot1 = bReader.ReadInt32();
		Star_loot2 = bReader.ReadInt32();
		Star_loot3 = bReader.ReadInt32();
		FirstClear_Loot = bReader.ReadInt32();
		quickplaytype = bReader.ReadInt32();
		RecommendBattlePoint = bReader.ReadInt32();
		count = bReader.ReadInt32();
		if (count > 0)
		{
            recommendWeapon = new int[count];
			for (int i = 0; i < count; i++)
			{
                recommendWeapon[i] = bReader.ReadInt32();
			}
		}
			// String reference: -2 means inline text follows, -1 leaves the field null, and any
			// other value indexes cacheStr.
			index = bReader.ReadInt32();
			if (index == -2)
			{
				Name = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				// An index beyond cacheStr's length throws, so the positions must come from the
				// same list the table was written from.
				Name = cacheStr[index];
			}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				Describe = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				Describe = cacheStr[index];
			}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				Icon = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				Icon = cacheStr[index];
			}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            LootIcon = new string[count];
			for (int i = 0; i < count; i++)
			{
				// Each LootIcon element reads its own reference marker.
				index = bReader.ReadInt32();
				if (index == -2)
				{
					LootIcon[i] = bReader.ReadString();
				}
				else if (index == -1)
				{
					// A -1 element leaves that slot null and the loop moves on.
					continue;
				}
				else
				{
					LootIcon[i] = cacheStr[index];
				}
			}
		}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				begin = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				begin = cacheStr[index];
			}
			index = bReader.ReadInt32();
			if (index == -2)
			{
				over = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				over = cacheStr[index];
			}
		// over_pos and over_dir are read as float arrays in the order Write emitted them, over_pos
		// first.
		count = bReader.ReadInt32();
		if (count > 0)
		{
            over_pos = new float[count];
			for (int i = 0; i < count; i++)
			{
                over_pos[i] = bReader.ReadSingle();
			}
		}
		count = bReader.ReadInt32();
		if (count > 0)
		{
            over_dir = new float[count];
			for (int i = 0; i < count; i++)
			{
                over_dir[i] = bReader.ReadSingle();
			}
		}
			// MapThumbnail closes the record, so the reader is then positioned at the next
			// record's Id.
			index = bReader.ReadInt32();
			if (index == -2)
			{
				MapThumbnail = bReader.ReadString();
			}
			else if (index == -1)
			{
			}
			else
			{
				MapThumbnail = cacheStr[index];
			}

    }
}
