/*
 * Holds one mask word row and loads every row, once, from the MaskWord binary asset into a static
 * list in file order, with no keyed lookup. mvalue is written inline behind a 1/0 flag rather than
 * through a string table, which is why CollectStr adds nothing.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class MaskWord : IGameConfig
{
    public int id;
    public string mvalue;


	#region 缓存加载的Dictionary和list
	public static List<MaskWord> m_list = null;
	public static List<MaskWord> list
	{
		get
		{
			if (m_list == null)
			{
				TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MaskWord");
				if (textAsset != null)
				{
					System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
					System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
					// The leading int is the string table count and is discarded, so the asset
					// must hold no table strings before the record count.
					int count = br.ReadInt32();
					count = br.ReadInt32();
					m_list = new List<MaskWord>(count);
					for (int loop = 0; loop < count; loop++)
					{
						MaskWord tempVO = new MaskWord();
						tempVO.Read(br);
						m_list.Add(tempVO);
					}


					br.Close();
					stream.Close();
					stream.Dispose();
					br = null;
					stream = null;
					textAsset = null;
				}
			}
			return m_list;
		}
	}

    public System.Collections.Generic.Dictionary<object, object> dic_Serialize(string text)
	{
		Dictionary<object, object> result = new Dictionary<object, object>();

		System.Type type = System.Type.GetType("MaskWord");
		string[][] content = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(type, content, result);


		return result;
	}
	#endregion
	public void CollectStr(List<string> result)
	{
	}

	public void Write(BinaryWriter bWriter, List<string> result)
	{
		bWriter.Write(id);
		if (!string.IsNullOrEmpty(mvalue))
		{
			bWriter.Write(1);
			bWriter.Write(mvalue);
		}
		else
		{
			bWriter.Write(0);
		}
	}
	void Read(BinaryReader bReader)
	{
		int StrID = 0;
		id= bReader.ReadInt32();
		StrID= bReader.ReadInt32();
		// A flag of 0 leaves mvalue null, so an empty value written by Write loads as null.
		if (StrID > 0)
		{
			mvalue = bReader.ReadString();
		}
		
	}
}
