/*
 * Holds one market list row and loads every row, once, from the MarketList binary asset into a
 * static dictionary keyed by id. Every field is an int, so CollectStr adds nothing, Write emits
 * id, shopid and openlv in order, and Read takes them back in the same order. The loader still
 * reads the leading string table into cacheStr to reach the records, though Read never uses it.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class MarketList : IGameConfig
{
    public int id;
    public int shopid;
    public int openlv;


	#region 缓存加载的Dictionary和list
	/// <summary>
	/// Stays null while the asset is missing, so each access retries the load; when ids repeat, the
	/// last row is kept.
	/// </summary>
	public static Dictionary<int, MarketList> m_dic = null;
	public static Dictionary<int, MarketList> dic
	{
		get
		{
			if (m_dic == null)
			{
				TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MarketList");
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
					m_dic = new Dictionary<int, MarketList>(count);
					for (int loop = 0; loop < count; loop++)
					{
						MarketList tempVO = new MarketList();
						tempVO.Read(br);
						m_dic[tempVO.id] = tempVO;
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

		System.Type type = System.Type.GetType("MarketList");
		string[][] content = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(type, content, result);


		return result;
	}

	/// <summary>
	/// Returns null if loading failed or the id is unknown.
	/// </summary>
	public static MarketList Get(int mKey)
	{
		if (dic != null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}
	#endregion
	public void CollectStr(List<string> result)
	{
	}

	public void Write(BinaryWriter bWriter, List<string> result)
	{
		bWriter.Write(id);
		bWriter.Write(shopid);
		bWriter.Write(openlv);
	}
	static string[] cacheStr;

	void Read(BinaryReader bReader)
	{
		id= bReader.ReadInt32();
		shopid= bReader.ReadInt32();
		openlv= bReader.ReadInt32();
		
	}
}
