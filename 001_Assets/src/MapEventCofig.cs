/*
 * Holds one map event row and loads every row, once, from the MapEventCofig binary asset into a
 * static dictionary keyed by ID. The asset opens with a string table read into the static
 * cacheStr, followed by a record count and the records. CollectStr gathers the row's distinct
 * strings, Write stores each string as an index into that list, and Read decodes a record in the
 * same field order. dic_Serialize instead feeds CSV text to CSVReader.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class MapEventCofig : IGameConfig
{
    public int ID;
    public int ConditionType;
    public int[] ConditionValue;
    public int[] ResultType;
    public string[] ResultValue;
    public int RunTimes;
    public int DelayTime;
    public string Option;


	#region 缓存加载的Dictionary和list
	/// <summary>
	/// Null until a load succeeds; a missing asset leaves it null, so later calls retry. When IDs
	/// repeat, the last row read wins.
	/// </summary>
	public static Dictionary<int, MapEventCofig> m_dic = null;
	public static Dictionary<int, MapEventCofig> dic
	{
		get
		{
			if (m_dic == null)
			{
				TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MapEventCofig");
				if (textAsset != null)
				{
					System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
					System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
					int cacheCount = br.ReadInt32();
					if (cacheCount > 0)
					{
						cacheStr = new string[cacheCount];
						for (int i = 0; i < cacheCount; i++)
						{
							cacheStr[i] = br.ReadString();
						}
					}
					int count = br.ReadInt32();
					m_dic = new Dictionary<int, MapEventCofig>(count);
					for (int loop = 0; loop < count; loop++)
					{
						MapEventCofig tempVO = new MapEventCofig();
						tempVO.Read(br);
						m_dic[tempVO.ID] = tempVO;
					}


					br.Close();
					stream.Close();
					stream.Dispose();
					br = null;
					stream = null;
					textAsset = null;
				}
			}
			return m_dic;
		}
	}

    public System.Collections.Generic.Dictionary<object, object> dic_Serialize(string text)
	{
		Dictionary<object, object> result = new Dictionary<object, object>();

		System.Type type = System.Type.GetType("MapEventCofig");
		string[][] content = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(type, content, result);


		return result;
	}

	public static MapEventCofig Get(int mKey)
	{
		if (dic != null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}
	#endregion
	/// <summary>
	/// Only ResultValue and Option are strings, so only they enter the table; null, empty and
	/// already present values are skipped.
	/// </summary>
	public void CollectStr(List<string> result)
	{
		if (ResultValue != null)
		{
		int ResultValueLen = ResultValue.Length;
		if (ResultValueLen > 0)
		{
			for (int loopT = 0; loopT < ResultValueLen; loopT++)
			{
				if ( !string.IsNullOrEmpty( ResultValue[loopT]))
				{
					if (!result.Contains(ResultValue[loopT]))
					{
						result.Add(ResultValue[loopT]);
					}
				}
			}
		}
		}
		if (!string.IsNullOrEmpty(Option))
		{
			if (!result.Contains(Option))
			{
				result.Add(Option);
			}
		}
	}

	/// <summary>
	/// Int arrays go out as a length and raw ints, and string arrays as a length and one marker per
	/// element; a null array is written as length 0. Option is written as its index in result, as
	/// -2 plus the text when it is absent, or as -1 when it is null or empty. Example: ResultValue
	/// {"a","b"} with result ["b","a"] writes 2, 1, 0.
	/// </summary>
	public void Write(BinaryWriter bWriter, List<string> result)
	{
		bWriter.Write(ID);
		bWriter.Write(ConditionType);
		if (ConditionValue != null)
		{
			int ConditionValueLen= ConditionValue.Length;
			bWriter.Write(ConditionValueLen);
			if (ConditionValueLen > 0)
			{
				for (int loopT = 0; loopT < ConditionValueLen; loopT++)
				{
					bWriter.Write(ConditionValue[loopT]);
				}
			}
		}
		else
		{
			bWriter.Write(0);
		}
		if (ResultType != null)
		{
			int ResultTypeLen= ResultType.Length;
			bWriter.Write(ResultTypeLen);
			if (ResultTypeLen > 0)
			{
				for (int loopT = 0; loopT < ResultTypeLen; loopT++)
				{
					bWriter.Write(ResultType[loopT]);
				}
			}
		}
		else
		{
			bWriter.Write(0);
		}
		if (ResultValue != null)
		{
			int ResultValueLen= ResultValue.Length;
			bWriter.Write(ResultValueLen);
			if (ResultValueLen > 0)
			{
				for (int loopT = 0; loopT < ResultValueLen; loopT++)
				{
					int ResultValue_StrID= result.IndexOf(ResultValue[loopT]);
					if (ResultValue_StrID >= 0)
					{
						bWriter.Write(ResultValue_StrID);
					}
					else
					{
						bWriter.Write(-2);
						bWriter.Write(ResultValue[loopT]);
					}
				}
			}
		}
		else
		{
			bWriter.Write(0);
		}
		bWriter.Write(RunTimes);
		bWriter.Write(DelayTime);
		if (!string.IsNullOrEmpty(Option))
		{
			int Option_StrID= result.IndexOf(Option);
			if (Option_StrID >= 0)
			{
				bWriter.Write(Option_StrID);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(Option);
			}
		}
		else
		{
			bWriter.Write(-1);
		}
	}
	/// <summary>
	/// Shared by all rows and filled by dic before any Read; the indices that Write stores point
	/// into it.
	/// </summary>
	static string[] cacheStr;

	/// <summary>
	/// Must mirror Write field for field. A length of 0 reads back as a null array, so empty and
	/// null arrays look the same after loading, and an empty Option loads as null.
	/// </summary>
	void Read(BinaryReader bReader)
	{
		int StrID = 0;
		int LeadIndex = 0;
		ID= bReader.ReadInt32();
		ConditionType= bReader.ReadInt32();
		int ConditionValue_length = bReader.ReadInt32();
		if (ConditionValue_length > 0)
		{
			ConditionValue = new int[ConditionValue_length];
			for (int loop = 0; loop < ConditionValue_length; loop++)
			{
				ConditionValue[loop] = bReader.ReadInt32();
			}
		}
		int ResultType_length = bReader.ReadInt32();
		if (ResultType_length > 0)
		{
			ResultType = new int[ResultType_length];
			for (int loop = 0; loop < ResultType_length; loop++)
			{
				ResultType[loop] = bReader.ReadInt32();
			}
		}
		int ResultValue_length = bReader.ReadInt32();
		if (ResultValue_length > 0)
		{
			ResultValue = new string[ResultValue_length];
			for (int loop = 0; loop < ResultValue_length; loop++)
			{
				LeadIndex = bReader.ReadInt32();
				if (LeadIndex == -2)
				{
					ResultValue[loop] = bReader.ReadString();
				}
				else if (LeadIndex == -1)
				{
					ResultValue[loop] = null;
				}
				else
				{
					ResultValue[loop] = cacheStr[LeadIndex];
				}
			}
		}
		RunTimes= bReader.ReadInt32();
		DelayTime= bReader.ReadInt32();
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			Option = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			Option = null;
		}
		else
		{
			Option= cacheStr[StrID];
		}
		
	}
}
