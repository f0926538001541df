/*
 * Holds one row of the MainInterfaceEvent table and loads every row, once, from a binary text
 * asset into a static dictionary keyed by the string key. The asset starts with a shared string
 * table, which the dic getter reads into the static cacheStr before any record, followed by a
 * record count and the records. CollectStr gathers a row's distinct strings into a table, Write
 * emits each string as an index into that table, and Read reverses Write, so all three must keep
 * the same field order. dic_Serialize takes a different route and turns CSV text into values
 * through CSVReader.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class MainInterfaceEvent : IGameConfig
{
    public string key;
    public int eventtype;
    public int eventvalue;
    public string[] camerazoomin;
    public string[] camerazoomrotation;
    public string notice;
    public string icon;
    public string[] worldpos;


	#region 缓存加载的Dictionary和list
	/// <summary>
	/// Backing cache for dic; it stays null until a load succeeds.
	/// </summary>
	public static Dictionary<string, MainInterfaceEvent> m_dic = null;
	public static Dictionary<string, MainInterfaceEvent> dic
	{
		get
		{
			// Lazy load: if the asset is missing, m_dic stays null, dic returns null, and the next
			// access tries the load again.
			if (m_dic == null)
			{
				TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MainInterfaceEvent");
				if (textAsset != null)
				{
					System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
					System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
					// Size of the string table; when it is 0, cacheStr keeps whatever it held
					// before, so records may then use only the -1 and -2 string markers.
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
					// count only sizes the dictionary; a repeated key replaces the earlier record,
					// so fewer than count entries can remain.
					m_dic = new Dictionary<string, MainInterfaceEvent>(count);
					for (int loop = 0; loop < count; loop++)
					{
						MainInterfaceEvent tempVO = new MainInterfaceEvent();
						tempVO.Read(br);
						m_dic[tempVO.key] = tempVO;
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

		// Type.GetType with a bare, unqualified name finds the class only in the calling assembly
		// or the core library.
		System.Type type = System.Type.GetType("MainInterfaceEvent");
		string[][] content = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(type, content, result);


		return result;
	}

	public static MainInterfaceEvent Get(string mKey)
	{
		// Returns null both when the table could not load and when mKey is absent.
		if (dic != null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}
	#endregion
	/// <summary>
	/// Appends each distinct non-empty string of this row to result, in field order, skipping null,
	/// empty and already present values; a string's position in result is the index that Write
	/// later stores.
	/// </summary>
	public void CollectStr(List<string> result)
	{
		if (!string.IsNullOrEmpty(key))
		{
			if (!result.Contains(key))
			{
				result.Add(key);
			}
		}

		if (camerazoomin != null)
		{
		int camerazoominLen = camerazoomin.Length;
		if (camerazoominLen > 0)
		{
			for (int loopT = 0; loopT < camerazoominLen; loopT++)
			{
				if ( !string.IsNullOrEmpty( camerazoomin[loopT]))
				{
					if (!result.Contains(camerazoomin[loopT]))
					{
						result.Add(camerazoomin[loopT]);
					}
				}
			}
		}
		}
		if (camerazoomrotation != null)
		{
		int camerazoomrotationLen = camerazoomrotation.Length;
		if (camerazoomrotationLen > 0)
		{
			for (int loopT = 0; loopT < camerazoomrotationLen; loopT++)
			{
				if ( !string.IsNullOrEmpty( camerazoomrotation[loopT]))
				{
					if (!result.Contains(camerazoomrotation[loopT]))
					{
						result.Add(camerazoomrotation[loopT]);
					}
				}
			}
		}
		}
		if (!string.IsNullOrEmpty(notice))
		{
			if (!result.Contains(notice))
			{
				result.Add(notice);
			}
		}

		if (!string.IsNullOrEmpty(icon))
		{
			if (!result.Contains(icon))
			{
				result.Add(icon);
			}
		}

		if (worldpos != null)
		{
		int worldposLen = worldpos.Length;
		if (worldposLen > 0)
		{
			for (int loopT = 0; loopT < worldposLen; loopT++)
			{
				if ( !string.IsNullOrEmpty( worldpos[loopT]))
				{
					if (!result.Contains(worldpos[loopT]))
					{
						result.Add(worldpos[loopT]);
					}
				}
			}
		}
		}
	}

	/// <summary>
	/// Field order here must match Read exactly. A string becomes its index in result, -2 followed
	/// by the inline text when it is absent from result, or -1 when it is null or empty. An array
	/// becomes its length (0 when null) and one such entry per element. Example: if key sits at
	/// result[3], the int 3 is written and Read later takes cacheStr[3], so the stored table must
	/// list the same strings in the same order.
	/// </summary>
	public void Write(BinaryWriter bWriter, List<string> result)
	{
		if (!string.IsNullOrEmpty(key))
		{
			int key_StrID= result.IndexOf(key);
			if (key_StrID >= 0)
			{
				bWriter.Write(key_StrID);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(key);
			}
		}
		else
		{
			bWriter.Write(-1);
		}
		bWriter.Write(eventtype);
		bWriter.Write(eventvalue);
		if (camerazoomin != null)
		{
			int camerazoominLen= camerazoomin.Length;
			bWriter.Write(camerazoominLen);
			if (camerazoominLen > 0)
			{
				for (int loopT = 0; loopT < camerazoominLen; loopT++)
				{
					// Elements are not tested for empty here: an empty element is never in result,
					// so it goes out as -2 plus an empty string.
					int camerazoomin_StrID= result.IndexOf(camerazoomin[loopT]);
					if (camerazoomin_StrID >= 0)
					{
						bWriter.Write(camerazoomin_StrID);
					}
					else
					{
						bWriter.Write(-2);
						bWriter.Write(camerazoomin[loopT]);
					}
				}
			}
		}
		else
		{
			bWriter.Write(0);
		}
		if (camerazoomrotation != null)
		{
			int camerazoomrotationLen= camerazoomrotation.Length;
			bWriter.Write(camerazoomrotationLen);
			if (camerazoomrotationLen > 0)
			{
				for (int loopT = 0; loopT < camerazoomrotationLen; loopT++)
				{
					int camerazoomrotation_StrID= result.IndexOf(camerazoomrotation[loopT]);
					if (camerazoomrotation_StrID >= 0)
					{
						bWriter.Write(camerazoomrotation_StrID);
					}
					else
					{
						bWriter.Write(-2);
						bWriter.Write(camerazoomrotation[loopT]);
					}
				}
			}
		}
		else
		{
			bWriter.Write(0);
		}
		if (!string.IsNullOrEmpty(notice))
		{
			int notice_StrID= result.IndexOf(notice);
			if (notice_StrID >= 0)
			{
				bWriter.Write(notice_StrID);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(notice);
			}
		}
		else
		{
			bWriter.Write(-1);
		}
		if (!string.IsNullOrEmpty(icon))
		{
			int icon_StrID= result.IndexOf(icon);
			if (icon_StrID >= 0)
			{
				bWriter.Write(icon_StrID);
			}
			else
			{
				bWriter.Write(-2);
				bWriter.Write(icon);
			}
		}
		else
		{
			bWriter.Write(-1);
		}
		if (worldpos != null)
		{
			int worldposLen= worldpos.Length;
			bWriter.Write(worldposLen);
			if (worldposLen > 0)
			{
				for (int loopT = 0; loopT < worldposLen; loopT++)
				{
					int worldpos_StrID= result.IndexOf(worldpos[loopT]);
					if (worldpos_StrID >= 0)
					{
						bWriter.Write(worldpos_StrID);
					}
					else
					{
						bWriter.Write(-2);
						bWriter.Write(worldpos[loopT]);
					}
				}
			}
		}
		else
		{
			bWriter.Write(0);
		}
	}
	/// <summary>
	/// String table shared by all rows of this class; the dic getter fills it before Read runs.
	/// </summary>
	static string[] cacheStr;

	/// <summary>
	/// Reads one record in the order Write produced it: marker -2 means inline text follows, -1
	/// means null, and any other value indexes cacheStr. A length of 0 leaves an array null, so
	/// null and empty arrays both load as null, and an empty string loads as null.
	/// </summary>
	void Read(BinaryReader bReader)
	{
		int StrID = 0;
		int LeadIndex = 0;
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			key = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			key = null;
		}
		else
		{
			key= cacheStr[StrID];
		}
		eventtype= bReader.ReadInt32();
		eventvalue= bReader.ReadInt32();
		int camerazoomin_length = bReader.ReadInt32();
		if (camerazoomin_length > 0)
		{
			camerazoomin = new string[camerazoomin_length];
			for (int loop = 0; loop < camerazoomin_length; loop++)
			{
				LeadIndex = bReader.ReadInt32();
				if (LeadIndex == -2)
				{
					camerazoomin[loop] = bReader.ReadString();
				}
				else if (LeadIndex == -1)
				{
					camerazoomin[loop] = null;
				}
				else
				{
					camerazoomin[loop] = cacheStr[LeadIndex];
				}
			}
		}
		int camerazoomrotation_length = bReader.ReadInt32();
		if (camerazoomrotation_length > 0)
		{
			camerazoomrotation = new string[camerazoomrotation_length];
			for (int loop = 0; loop < camerazoomrotation_length; loop++)
			{
				LeadIndex = bReader.ReadInt32();
				if (LeadIndex == -2)
				{
					camerazoomrotation[loop] = bReader.ReadString();
				}
				else if (LeadIndex == -1)
				{
					camerazoomrotation[loop] = null;
				}
				else
				{
					camerazoomrotation[loop] = cacheStr[LeadIndex];
				}
			}
		}
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			notice = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			notice = null;
		}
		else
		{
			notice= cacheStr[StrID];
		}
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			icon = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			icon = null;
		}
		else
		{
			icon= cacheStr[StrID];
		}
		int worldpos_length = bReader.ReadInt32();
		if (worldpos_length > 0)
		{
			worldpos = new string[worldpos_length];
			for (int loop = 0; loop < worldpos_length; loop++)
			{
				LeadIndex = bReader.ReadInt32();
				if (LeadIndex == -2)
				{
					worldpos[loop] = bReader.ReadString();
				}
				else if (LeadIndex == -1)
				{
					worldpos[loop] = null;
				}
				else
				{
					worldpos[loop] = cacheStr[LeadIndex];
				}
			}
		}
		
	}
}
