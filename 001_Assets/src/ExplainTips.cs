/*
 * Loads rows made of an int id and two text fields from a binary asset into a static dictionary on
 * first access, and provides the matching writer. The asset opens with a shared string table read
 * into cacheStr, then a row count and the rows. Read resolves each text slot from the table or
 * from inline text. CollectStr gathers a row's distinct non-empty strings into the list that Write
 * later indexes, so both sides must agree on the field order: id, title, content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Assets.Scripts.Config;
using CSVExperience;
using CSVHelperExp;
using Assets.Scripts.Config.vo;

[Serializable]
public class ExplainTips : Assets.Scripts.Config.IGameConfig
{
        public int id;
        public string title;
        public string content;

        private static string[] cacheStr;
		public static Dictionary<int, ExplainTips> m_dic = null;
		public static Dictionary<int, ExplainTips> dic
		{
			get 
			{
				// A missing asset leaves m_dic null, so Get returns null and the next access tries
				// the load again.
				if ( null == m_dic )
				{
					TextAsset bin = TSingle<ConfigManager>.Instance.GetTextAsset("ExplainTips");
					if ( bin != null )
					{		
						Stream sbin = new MemoryStream(bin.bytes);
						BinaryReader br = new BinaryReader(sbin);
						int strcount = br.ReadInt32();
						if (strcount > 0)
						{
							cacheStr = new string[strcount];
							for (int i = 0; i < strcount; i++)
							{
							cacheStr[i]	= (br.ReadString());
							}
						}
						int count = br.ReadInt32();
						m_dic = new Dictionary<int, ExplainTips>(count);
						for( int i = 0; i < count; i++ )
						{		
							ExplainTips t = new ExplainTips();
							t.Read(br);
							// A repeated id overwrites the earlier row instead of throwing.
							m_dic[t.id] = t;
						}
						br.Close();
						sbin.Close();
						sbin.Dispose();
						br = null;
						sbin = null;
						bin = null;
					}
				}
				
				return m_dic;
			}
		}
	
		/// <summary>
		/// Fills a map from CSV text through the CSV helpers and does not touch dic.
		/// </summary>
		public Dictionary<object, object> dic_Serialize(String text)
		{
			Dictionary<object, object> map = new Dictionary<object, object>();
			Type type = Type.GetType("ExplainTips");
			string[][] data = CsvHelperParse.GetArrayByCSV(text);
			TSingle<CSVReader>.Instance.Read2(type, data, map);
			return map;
		}

		public static ExplainTips Get(int mKey)
		{
			if ( null != dic && dic.ContainsKey(mKey) )
			{
				return dic[mKey];
			}
			return null;
		}
		
		/// <summary>
		/// Empty strings are skipped, so they never receive a table index and Write marks them -1
		/// instead.
		/// </summary>
		public void CollectStr(List<string> result)
        {
            if(!string.IsNullOrEmpty(title)&&!result.Contains(title)) 
                result.Add(title);
            if(!string.IsNullOrEmpty(content)&&!result.Contains(content)) 
                result.Add(content);
        }
        public void Write(System.IO.BinaryWriter bWriter, List<string> result)
        {
            int index = 0;
			bWriter.Write(id);
            // Each text field costs one int: -1 when null or empty, its position in result when
            // present, or otherwise -2 followed by the string.
            if (string.IsNullOrEmpty(title) || (!string.IsNullOrEmpty(title)&&title.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            index = result.IndexOf(title);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            bWriter.Write(-2);
		            bWriter.Write(title);
	            }
            }
            if (string.IsNullOrEmpty(content) || (!string.IsNullOrEmpty(content)&&content.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            index = result.IndexOf(content);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            bWriter.Write(-2);
		            bWriter.Write(content);
	            }
            }
        }
        		/// <summary>
        		/// Reads id, title and content in the order Write emits them. A -1 marker leaves
        		/// that text null.
        		/// </summary>
        		private void Read(BinaryReader bReader)
		{
			int strIndex = 0;
			id= bReader.ReadInt32();
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.title= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				title = cacheStr[strIndex]; 
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.content= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				content = cacheStr[strIndex]; 
			}
		}
}
