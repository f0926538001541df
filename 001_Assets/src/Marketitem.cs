/*
 * Holds one market item row and loads every row, once, from the Marketitem binary asset into a
 * static dictionary keyed by id. The asset begins with a string table read into the static
 * cacheStr, followed by a record count and the records. CollectStr builds the row's distinct
 * strings, Write encodes commodid, itemid and tips as indices into that list, and Read decodes
 * them in the same order.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class Marketitem : IGameConfig
{
    public int id;
    public int type;
    public string commodid;
    public int tipstype;
    public int avatarid;
    public string[] itemid;
    public string tips;


	#region 缓存加载的Dictionary和list
	/// <summary>
	/// Null until a load succeeds; later calls retry while the asset is missing, and when ids
	/// repeat, the last row is kept.
	/// </summary>
	public static Dictionary<int, Marketitem> m_dic = null;
	public static Dictionary<int, Marketitem> dic
	{
		get
		{
			if (m_dic == null)
			{
				TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("Marketitem");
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
					m_dic = new Dictionary<int, Marketitem>(count);
					for (int loop = 0; loop < count; loop++)
					{
						Marketitem tempVO = new Marketitem();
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

		System.Type type = System.Type.GetType("Marketitem");
		string[][] content = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(type, content, result);


		return result;
	}

	public static Marketitem Get(int mKey)
	{
		if (dic != null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}
	#endregion
	/// <summary>
	/// Adds commodid, each itemid element and tips, in that order, skipping null, empty and
	/// duplicate values; a string's position in result becomes the index that Write stores.
	/// </summary>
	public void CollectStr(List<string> result)
	{
		if (!string.IsNullOrEmpty(commodid))
		{
			if (!result.Contains(commodid))
			{
				result.Add(commodid);
			}
		}
		if (itemid != null)
		{
		int itemidLen = itemid.Length;
		if (itemidLen > 0)
		{
			for (int loopT = 0; loopT < itemidLen; loopT++)
			{
				if ( !string.IsNullOrEmpty( itemid[loopT]))
				{
					if (!result.Contains(itemid[loopT]))
					{
						result.Add(itemid[loopT]);
					}
				}
			}
		}
		}
		if (!string.IsNullOrEmpty(tips))
		{
			if (!result.Contains(tips))
			{
				result.Add(tips);
			}
		}
	}

	/// <summary>
	/// Each string becomes its index in result, -2 and the inline text when it is absent, or -1
	/// when it is null or empty. itemid becomes its length (0 when null) followed by one entry per
	/// element. Example: tips found at result[0] writes the int 0.
	/// </summary>
	public void Write(BinaryWriter bWriter, List<string> result)
	{
		bWriter.Write(id);
		bWriter.Write(type);
		if (!string.IsNullOrEmpty(commodid))
		{
			int commodid_StrID= result.IndexOf(commodid);
			if (commodid_StrID >= 0)
			{
				bWriter.Write(commodid_StrID);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(commodid);
			}
		}
		else
		{
			bWriter.Write(-1);
		}
		bWriter.Write(tipstype);
		bWriter.Write(avatarid);
		if (itemid != null)
		{
			int itemidLen= itemid.Length;
			bWriter.Write(itemidLen);
			if (itemidLen > 0)
			{
				for (int loopT = 0; loopT < itemidLen; loopT++)
				{
					int itemid_StrID= result.IndexOf(itemid[loopT]);
					if (itemid_StrID >= 0)
					{
						bWriter.Write(itemid_StrID);
					}
					else
					{
						bWriter.Write(-2);
						bWriter.Write(itemid[loopT]);
					}
				}
			}
		}
		else
		{
			bWriter.Write(0);
		}
		if (!string.IsNullOrEmpty(tips))
		{
			int tips_StrID= result.IndexOf(tips);
			if (tips_StrID >= 0)
			{
				bWriter.Write(tips_StrID);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(tips);
			}
		}
		else
		{
			bWriter.Write(-1);
		}
	}
	static string[] cacheStr;

	/// <summary>
	/// Mirrors Write field for field: marker -2 reads inline text, -1 gives null, and other values
	/// index cacheStr. An itemid length of 0 leaves the array null.
	/// </summary>
	void Read(BinaryReader bReader)
	{
		int StrID = 0;
		int LeadIndex = 0;
		id= bReader.ReadInt32();
		type= bReader.ReadInt32();
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			commodid = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			commodid = null;
		}
		else
		{
			commodid= cacheStr[StrID];
		}
		tipstype= bReader.ReadInt32();
		avatarid= bReader.ReadInt32();
		int itemid_length = bReader.ReadInt32();
		if (itemid_length > 0)
		{
			itemid = new string[itemid_length];
			for (int loop = 0; loop < itemid_length; loop++)
			{
				LeadIndex = bReader.ReadInt32();
				if (LeadIndex == -2)
				{
					itemid[loop] = bReader.ReadString();
				}
				else if (LeadIndex == -1)
				{
					itemid[loop] = null;
				}
				else
				{
					itemid[loop] = cacheStr[LeadIndex];
				}
			}
		}
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			tips = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			tips = null;
		}
		else
		{
			tips= cacheStr[StrID];
		}
		
	}
}
