/*
 * Describes one row of four ints (Id, Type, Sequnce, FrameId) and offers the same CSV import, lazy
 * binary load into a static table keyed by Id, and Write/Read pair as the other IGameConfig rows.
 * With no text fields, CollectStr adds nothing and each record is just four Int32 values. The
 * loader still reads the asset's leading string table into cacheStr.
 */
using CSVHelperExp;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Assets.Scripts.Config;

[System.Serializable]
public class MulGateConfig : IGameConfig
{	
	/// <summary>
	/// ID	
	/// </summary>
	public int Id;								
	/// <summary>
	/// 类型	
	/// </summary>
	public int Type;							
	/// <summary>
	/// 序列	
	/// </summary>
	public int Sequnce;							
	/// <summary>
	/// 序列	
	/// </summary>
	public int FrameId;							
	private static string[] cacheStr;

	public static Dictionary<int, MulGateConfig> m_dic = null;
	/// <summary>
	/// Same lazy load as the other configs: each record is 16 bytes, and a repeated Id keeps the
	/// last record read.
	/// </summary>
	public static Dictionary<int, MulGateConfig> dic 
	{ 
		get
		{             
			if (m_dic == null)
			{              
				TextAsset tmpDateAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MulGateConfig");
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
					m_dic = new Dictionary<int, MulGateConfig> (tmpIntCount);
					for (int i = 0; i < tmpIntCount; i++) {
						MulGateConfig tmpData = new MulGateConfig ();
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
		Dictionary<object,object> dic = new Dictionary<object, object>();
		// Qualified as System.Type because the int field named Type would otherwise be found
		// first, and GetType(string) would not resolve on it.
		System.Type type = System.Type.GetType("MulGateConfig");
		string[][] tmpStr = CsvHelperParse.GetArrayByCSV (text);
		TSingle<CSVReader>.Instance.Read2 (type, tmpStr, dic);
		return dic;
	}
	/// <summary>
	/// Returns null when the table is unavailable or has no row for mKey.
	/// </summary>
	public static MulGateConfig Get(int mKey)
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
	}

	/// <summary>
	/// Writes Id, Type, Sequnce and FrameId in the order Read expects; result is not consulted
	/// because there are no strings.
	/// </summary>
	public void Write(BinaryWriter bWriter, List<string> result)
	{		
		
		bWriter.Write (Id);
		bWriter.Write (Type);
		bWriter.Write (Sequnce);
		bWriter.Write (FrameId);
		
	}

	private void Read(BinaryReader bReader)
	{		
		
		int tmpIntTitle = 0;
		int count = 0;
		Id = bReader.ReadInt32 ();
		Type = bReader.ReadInt32 ();
		Sequnce = bReader.ReadInt32 ();
		FrameId = bReader.ReadInt32 ();
	}

}
