/*
 * Describes one dungeon row and moves rows between three forms: CSV text parsed through
 * dic_Serialize, the "MulDungeonConfig" binary asset read lazily into the static dic table keyed
 * by Id, and binary records produced by Write. Write looks each string up in the list that
 * CollectStr fills and falls back to inline text for any string the list lacks. The loader reads
 * that string table back as cacheStr, and Read mirrors Write field for field. Single text fields
 * are written as -1 for null or empty, as a list index, or as -2 plus the inline text.
 */
using CSVHelperExp;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System.Linq;
using Assets.Scripts.Config;

[System.Serializable]
public class MulDungeonConfig : IGameConfig
{	
	/// <summary>
	/// 编号	
	/// </summary>
	public int Id;								
	/// <summary>
	/// 副本地图	
	/// </summary>
	public int[] MapId;							
	/// <summary>
	/// 模式	
	/// </summary>
	public int Mode;							
	/// <summary>
	/// 玩家等级限制	
	/// </summary>
	public int LimitLevel;						
	/// <summary>
	/// 玩家额外挑战等级限制	
	/// </summary>
	public int MaxLimitLevel;					
	/// <summary>
	/// 副本内怪物的状态	
	/// </summary>
	public int[] MonsterStateBuff;				
	/// <summary>
	/// 倒计时	
	/// </summary>
	public int Countdown;						
	/// <summary>
	/// 进入副本的体力消耗	
	/// </summary>
	public int CostEnergy;						
	/// <summary>
	/// 掉落	
	/// </summary>
	public int[] Loot;							
	/// <summary>
	/// 经验	
	/// </summary>
	public int Exp;								
	/// <summary>
	/// 金钱	
	/// </summary>
	public int Money;							
	/// <summary>
	/// 达成成就	
	/// </summary>
	public int[] Achieve;						
	/// <summary>
	/// 副本名字	
	/// </summary>
	public string Name;							
	/// <summary>
	/// 头像	
	/// </summary>
	public string Icon;							
	/// <summary>
	/// 大头像	
	/// </summary>
	public string IconBig;						
	/// <summary>
	/// 展示奖励	
	/// </summary>
	public string[] ShowReward;					
	/// <summary>
	/// 类型	
	/// </summary>
	public int type;							
	/// <summary>
	/// 公会金币	
	/// </summary>
	public int GuildGold;						
	/// <summary>
	/// 贡献度	
	/// </summary>
	public int Contribute;						
	/// <summary>
	/// 世界入侵怪物Id	
	/// </summary>
	public int MonsterId;						
	/// <summary>
	/// 推荐战力	
	/// </summary>
	public int RecommendBattlePoint;			
	/// <summary>
	/// 狂暴波次怪物Id	
	/// </summary>
	public string[] MonsterInvadeMonsterIndex;	
	/// <summary>
	/// 难度	
	/// </summary>
	public string difficulty;					
	/// <summary>
	/// 波数	
	/// </summary>
	public string rounds;						
	/// <summary>
	/// 每波奖励掉落	
	/// </summary>
	public string[] roundsreward;				
	/// <summary>
	/// 是否是伤害类副本	
	/// </summary>
	public int isShowDamage;					
	/// <summary>
	/// 最大掉落数	
	/// </summary>
	public int MaxDropTimes;					
	/// <summary>
	/// 支援者是否需要AI操控	
	/// </summary>
	public int isNeedAI;						
	/// <summary>
	/// 支援者战斗结算现金奖励	
	/// </summary>
	public int AssistMoney;						
	/// <summary>
	/// Shared by all rows of this class and filled by the dic getter before any Read. Every
	/// non-negative marker Read meets must be a valid index into it.
	/// </summary>
	private static string[] cacheStr;

	public static Dictionary<int, MulDungeonConfig> m_dic = null;
	/// <summary>
	/// Loads once and caches in m_dic. A missing asset leaves m_dic null, so this returns null and
	/// retries on the next access. When Ids repeat, the last record read is kept.
	/// </summary>
	public static Dictionary<int, MulDungeonConfig> dic 
	{ 
		get
		{             
			if (m_dic == null)
			{              
				TextAsset tmpDateAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MulDungeonConfig");
				if (tmpDateAsset != null)
				{					
					Stream tmpDateStream = new System.IO.MemoryStream(tmpDateAsset.bytes);
					BinaryReader tmpBinaryReader = new BinaryReader (tmpDateStream);
					int tmpIntCount = tmpBinaryReader.ReadInt32 ();
					if (tmpIntCount > 0) {
						cacheStr = new string[tmpIntCount];
						for (int i = 0; i < tmpIntCount; i++) {							
							cacheStr [i] = tmpBinaryReader.ReadString ();
						}
					}
					tmpIntCount = tmpBinaryReader.ReadInt32 ();
					m_dic = new Dictionary<int, MulDungeonConfig> (tmpIntCount);
					for (int i = 0; i < tmpIntCount; i++) {
						MulDungeonConfig tmpData = new MulDungeonConfig ();
						tmpData.Read (tmpBinaryReader);
						m_dic [tmpData.Id] = tmpData;
					}
					tmpBinaryReader.Close ();
					tmpDateStream.Close ();
					tmpDateStream.Dispose ();
					tmpBinaryReader = null;
					tmpDateStream = null;
					tmpDateAsset = null;
				}	
			}				
			return m_dic ;
		}
	}
	/// <summary>
	/// 序列化Excel
	/// </summary>
	/// <param name="text"></param>
	public Dictionary<object,object> dic_Serialize(string text)
	{
		// The local dic shadows the static property, and the local type shadows the int field
		// type, so neither the cache nor the field is touched here.
		Dictionary<object,object> dic = new Dictionary<object, object>();
		System.Type type = Type.GetType("MulDungeonConfig");
		string[][] tmpStr = CsvHelperParse.GetArrayByCSV (text);
		TSingle<CSVReader>.Instance.Read2 (type, tmpStr, dic);
		return dic;
	}
	/// <summary>
	/// Returns null when the table is unavailable or has no row for mKey.
	/// </summary>
	public static MulDungeonConfig Get(int mKey)
	{
		if (dic != null && dic.ContainsKey(mKey))
		{   
			return dic[mKey];
		}
		else if (mKey > 0)
		{	
		}
		return null;
	}

	/// <summary>
	/// Adds each non-empty string not already in result, in the field order Name, Icon, IconBig,
	/// ShowReward, MonsterInvadeMonsterIndex, difficulty, rounds, roundsreward. When rows are
	/// collected one after another, a string's first occurrence fixes its index. Contains scans the
	/// whole list, so the cost grows with its length.
	/// </summary>
	public void CollectStr(List<string> result)
	{
		if(!string.IsNullOrEmpty(Name) && !result.Contains(Name))
		{
			result.Add(Name);
		}
		if(!string.IsNullOrEmpty(Icon) && !result.Contains(Icon))
		{
			result.Add(Icon);
		}
		if(!string.IsNullOrEmpty(IconBig) && !result.Contains(IconBig))
		{
			result.Add(IconBig);
		}
		int count = 0;
		count = (ShowReward == null? 0 : ShowReward.Length);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				if(!string.IsNullOrEmpty(ShowReward[i]) && !result.Contains(ShowReward[i]))
				{
					result.Add (ShowReward [i]);
				}
			}
		}
		count = 0;
		count = (MonsterInvadeMonsterIndex == null? 0 : MonsterInvadeMonsterIndex.Length);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				if(!string.IsNullOrEmpty(MonsterInvadeMonsterIndex[i]) && !result.Contains(MonsterInvadeMonsterIndex[i]))
				{
					result.Add (MonsterInvadeMonsterIndex [i]);
				}
			}
		}
		if(!string.IsNullOrEmpty(difficulty) && !result.Contains(difficulty))
		{
			result.Add(difficulty);
		}
		if(!string.IsNullOrEmpty(rounds) && !result.Contains(rounds))
		{
			result.Add(rounds);
		}
		count = 0;
		count = (roundsreward == null? 0 : roundsreward.Length);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				if(!string.IsNullOrEmpty(roundsreward[i]) && !result.Contains(roundsreward[i]))
				{
					result.Add (roundsreward [i]);
				}
			}
		}

	}

	/// <summary>
	/// The field order here defines the binary format and must match Read exactly, so a new field
	/// has to be inserted at the same position in both.
	/// </summary>
	public void Write(BinaryWriter bWriter, List<string> result)
	{		
		
		bWriter.Write (Id);
		int count = 0;
		// Int arrays are a count followed by the values. A null array writes 0, which Read turns
		// back into null, so an empty array and a null one come back the same.
		count = (MapId == null? 0 : MapId.Length);
		bWriter.Write(count);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				bWriter.Write (MapId [i]);
			}
		}
		bWriter.Write (Mode);
		bWriter.Write (LimitLevel);
		bWriter.Write (MaxLimitLevel);
		
		count = 0;
		count = (MonsterStateBuff == null? 0 : MonsterStateBuff.Length);
		bWriter.Write(count);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				bWriter.Write (MonsterStateBuff [i]);
			}
		}
		bWriter.Write (Countdown);
		bWriter.Write (CostEnergy);
		
		count = 0;
		count = (Loot == null? 0 : Loot.Length);
		bWriter.Write(count);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				bWriter.Write (Loot [i]);
			}
		}
		bWriter.Write (Exp);
		bWriter.Write (this.Money);
		
		count = 0;
		count = (Achieve == null? 0 : Achieve.Length);
		bWriter.Write(count);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				bWriter.Write (Achieve [i]);
			}
		}
		// Null or empty writes -1, so an empty Name comes back from Read as null. Otherwise Write
		// emits the index, or -2 then the text. For example, with result ["x","Dungeon"], Name
		// "Dungeon" writes 1.
		if(string.IsNullOrEmpty(Name) || (!string.IsNullOrEmpty(Name) && Name.Length == 0))
		{
			bWriter.Write (-1);
		}
		else
		{
			int index = result.IndexOf(Name);
			if (index >= 0)
			{
				bWriter.Write (index);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(Name);
			}
		}
		
		// Icon and IconBig follow the same -1 / index / -2 rule as Name.
		if(string.IsNullOrEmpty(Icon) || (!string.IsNullOrEmpty(Icon) && Icon.Length == 0))
		{
			bWriter.Write (-1);
		}
		else
		{
			int index = result.IndexOf(Icon);
			if (index >= 0)
			{
				bWriter.Write (index);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(Icon);
			}
		}
		
		if(string.IsNullOrEmpty(IconBig) || (!string.IsNullOrEmpty(IconBig) && IconBig.Length == 0))
		{
			bWriter.Write (-1);
		}
		else
		{
			int index = result.IndexOf(IconBig);
			if (index >= 0)
			{
				bWriter.Write (index);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(IconBig);
			}
		}
		// Array elements never get -1: each one is written as its index in result, or as -2 plus
		// the text when result lacks it.
		count = 0;
		count = (ShowReward == null? 0 : ShowReward.Length);
		bWriter.Write(count);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				int index = result.IndexOf (ShowReward [i]);
				if (index >= 0) {
					bWriter.Write (index);
				} else {
					bWriter.Write (-2);
					bWriter.Write (ShowReward [i]);
				}
			}
		}
		// These five ints sit between ShowReward and MonsterInvadeMonsterIndex, and Read takes
		// them in the same order.
		bWriter.Write (type);
		bWriter.Write (GuildGold);
		bWriter.Write (Contribute);
		bWriter.Write (MonsterId);
		bWriter.Write (RecommendBattlePoint);
		count = 0;
		count = (MonsterInvadeMonsterIndex == null? 0 : MonsterInvadeMonsterIndex.Length);
		bWriter.Write(count);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				int index = result.IndexOf (MonsterInvadeMonsterIndex [i]);
				if (index >= 0) {
					bWriter.Write (index);
				} else {
					bWriter.Write (-2);
					bWriter.Write (MonsterInvadeMonsterIndex [i]);
				}
			}
		}
		// difficulty and rounds are single text fields, so null or empty becomes -1, just as for
		// Name.
		if(string.IsNullOrEmpty(difficulty) || (!string.IsNullOrEmpty(difficulty) && difficulty.Length == 0))
		{
			bWriter.Write (-1);
		}
		else
		{
			int index = result.IndexOf(difficulty);
			if (index >= 0)
			{
				bWriter.Write (index);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(difficulty);
			}
		}
		
		if(string.IsNullOrEmpty(rounds) || (!string.IsNullOrEmpty(rounds) && rounds.Length == 0))
		{
			bWriter.Write (-1);
		}
		else
		{
			int index = result.IndexOf(rounds);
			if (index >= 0)
			{
				bWriter.Write (index);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(rounds);
			}
		}
		// roundsreward uses the same per-element index or inline rule as ShowReward.
		count = 0;
		count = (roundsreward == null? 0 : roundsreward.Length);
		bWriter.Write(count);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				int index = result.IndexOf (roundsreward [i]);
				if (index >= 0) {
					bWriter.Write (index);
				} else {
					bWriter.Write (-2);
					bWriter.Write (roundsreward [i]);
				}
			}
		}
		// The four trailing ints close the record; the next record's Id follows directly.
		bWriter.Write (isShowDamage);
		bWriter.Write (MaxDropTimes);
		bWriter.Write (isNeedAI);
		bWriter.Write (AssistMoney);
		
	}

	/// <summary>
	/// Reverses Write using the cacheStr table that dic loads first.
	/// </summary>
	private void Read(BinaryReader bReader)
	{		
		
		int tmpIntTitle = 0;
		int count = 0;
		Id = bReader.ReadInt32 ();
		// A count of 0 or less leaves MapId null; otherwise that many ints follow.
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			MapId = new int[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				MapId[i] = bReader.ReadInt32 ();
			}
		}
		Mode = bReader.ReadInt32 ();
		LimitLevel = bReader.ReadInt32 ();
		MaxLimitLevel = bReader.ReadInt32 ();
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			MonsterStateBuff = new int[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				MonsterStateBuff[i] = bReader.ReadInt32 ();
			}
		}
		Countdown = bReader.ReadInt32 ();
		CostEnergy = bReader.ReadInt32 ();
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			Loot = new int[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				Loot[i] = bReader.ReadInt32 ();
			}
		}
		Exp = bReader.ReadInt32 ();
		this.Money = bReader.ReadInt32();
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			Achieve = new int[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				Achieve[i] = bReader.ReadInt32 ();
			}
		}
		
		// Marker: -2 reads inline text, -1 leaves Name null, and any other value indexes cacheStr.
		// For example, 1 with cacheStr ["x","Dungeon"] gives "Dungeon".
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			Name = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			Name = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			Icon = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			Icon = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			IconBig = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			IconBig = cacheStr [tmpIntTitle];
		}
		// Each element carries its own marker, so inline strings and table strings can be mixed
		// within one array.
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			ShowReward = new string[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				count = bReader.ReadInt32 ();
				if (count == -2) {
					ShowReward[i] = bReader.ReadString ();
				} else if (count == -1) {
				} else {
					ShowReward[i] = cacheStr [count];
				}
			}
		}
		type = bReader.ReadInt32 ();
		GuildGold = bReader.ReadInt32 ();
		Contribute = bReader.ReadInt32 ();
		MonsterId = bReader.ReadInt32 ();
		RecommendBattlePoint = bReader.ReadInt32 ();
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			MonsterInvadeMonsterIndex = new string[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				count = bReader.ReadInt32 ();
				if (count == -2) {
					MonsterInvadeMonsterIndex[i] = bReader.ReadString ();
				} else if (count == -1) {
				} else {
					MonsterInvadeMonsterIndex[i] = cacheStr [count];
				}
			}
		}
		
		// difficulty and rounds use the single-field marker, so a -1 written for an empty value
		// comes back as null.
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			difficulty = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			difficulty = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			rounds = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			rounds = cacheStr [tmpIntTitle];
		}
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			roundsreward = new string[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				count = bReader.ReadInt32 ();
				if (count == -2) {
					roundsreward[i] = bReader.ReadString ();
				} else if (count == -1) {
				} else {
					roundsreward[i] = cacheStr [count];
				}
			}
		}
		// The last four ints match the tail of Write.
		isShowDamage = bReader.ReadInt32 ();
		MaxDropTimes = bReader.ReadInt32 ();
		isNeedAI = bReader.ReadInt32 ();
		AssistMoney = bReader.ReadInt32 ();
	}

}
