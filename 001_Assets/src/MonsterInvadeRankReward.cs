/*
 * Holds one rank-reward row (id, type, a minRank to maxRank span and a list of reward strings) and
 * loads all rows lazily from a binary asset into a static table keyed by id. The asset holds a
 * string table, then a record count, then records. CollectStr gathers the distinct non-empty
 * strings and Write emits one record against that list. The private Read reverses Write using the
 * table that dic loads first.
 */
using CSVHelperExp;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System.Linq;
using Assets.Scripts.Config;

[System.Serializable]
public class MonsterInvadeRankReward : IGameConfig
{	
	/// <summary>
	/// 编号	
	/// </summary>
	public int id;								
	/// <summary>
	/// 奖励类型	
	/// </summary>
	public int type;							
	/// <summary>
	/// 排名下限	
	/// </summary>
	public int minRank;							
	/// <summary>
	/// 排名上限	
	/// </summary>
	public int maxRank;							
	/// <summary>
	/// 奖励道具	
	/// </summary>
	public string[] reward;						
	/// <summary>
	/// Shared by all records of this class and filled by the dic getter before any Read runs, so
	/// every index marker in a record must fall inside it. If the asset's table count is zero, this
	/// field is not reassigned.
	/// </summary>
	private static string[] cacheStr;

	public static Dictionary<int, MonsterInvadeRankReward> m_dic = null;
	/// <summary>
	/// Loads on first access and caches the result in m_dic. If the asset is missing, m_dic stays
	/// null, this returns null, and the next access tries again. A later record with a repeated id
	/// replaces the earlier one.
	/// </summary>
	public static Dictionary<int, MonsterInvadeRankReward> dic 
	{ 
		get
		{             
			if (m_dic == null)
			{              
				TextAsset tmpDateAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MonsterInvadeRankReward");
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
					m_dic = new Dictionary<int, MonsterInvadeRankReward> (tmpIntCount);
					for (int i = 0; i < tmpIntCount; i++) {
						MonsterInvadeRankReward tmpData = new MonsterInvadeRankReward ();
						tmpData.Read (tmpBinaryReader);
						m_dic [tmpData.id] = tmpData;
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
		// This local shadows the static dic property, so the dictionary handed to Read2 and
		// returned is new and not the cache.
		Dictionary<object,object> dic = new Dictionary<object, object>();
		System.Type type = Type.GetType("MonsterInvadeRankReward");
		string[][] tmpStr = CsvHelperParse.GetArrayByCSV (text);
		TSingle<CSVReader>.Instance.Read2 (type, tmpStr, dic);
		return dic;
	}
	/// <summary>
	/// Returns null when the table could not be loaded or has no entry for mKey.
	/// </summary>
	public static MonsterInvadeRankReward Get(int mKey)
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

	public void CollectStr(List<string> result)
	{
		int count = 0;
		count = (reward == null? 0 : reward.Length);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				if(!string.IsNullOrEmpty(reward[i]) && !result.Contains(reward[i]))
				{
					result.Add (reward [i]);
				}
			}
		}

	}

	public void Write(BinaryWriter bWriter, List<string> result)
	{		
		
		bWriter.Write (id);
		bWriter.Write (type);
		bWriter.Write (minRank);
		bWriter.Write (maxRank);
		
		int count = 0;
		count = (reward == null? 0 : reward.Length);
		bWriter.Write(count);
		if (count > 0) {			
			for (int i = 0; i < count; i++) {				
				// Each element is written as its position in result, or as -2 followed by the text
				// when result lacks it. For example, with result ["a","b"], element "b" writes 1
				// and "c" writes -2 then "c".
				int index = result.IndexOf (reward [i]);
				if (index >= 0) {
					bWriter.Write (index);
				} else {
					bWriter.Write (-2);
					bWriter.Write (reward [i]);
				}
			}
		}
		
	}

	private void Read(BinaryReader bReader)
	{		
		
		int tmpIntTitle = 0;
		int count = 0;
		id = bReader.ReadInt32 ();
		type = bReader.ReadInt32 ();
		minRank = bReader.ReadInt32 ();
		maxRank = bReader.ReadInt32 ();
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			reward = new string[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				count = bReader.ReadInt32 ();
				// -2 means the text follows inline, -1 leaves the element null, and any other
				// value indexes cacheStr.
				if (count == -2) {
					reward [i] = bReader.ReadString ();
				} else if (count == -1) {
				} else {
					reward [i] = cacheStr [count];
				}
			}
		}
		
	}

}
