/*
 * Holds rows of a table keyed by Id, each made of three ints, two string arrays and a final int.
 * The rows are loaded once from a binary asset into a static dictionary and can be written back by
 * a matching writer. The asset holds a string table read into cacheStr, then a row count and the
 * rows, and array entries are stored as an index into that table or as -2 followed by the text.
 * CollectStr builds the list of distinct strings that Write indexes, and Read must consume fields
 * in the order Write emits them: Id, successId, exp, successRate, cutCost, lvlimit.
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
public class FateCutConfig : Assets.Scripts.Config.IGameConfig
{
        public int Id;
        public int successId;
        public int exp;
        public string[] successRate;
        public string[] cutCost;
        public int lvlimit;

        private static string[] cacheStr;
		public static Dictionary<int, FateCutConfig> m_dic = null;
		public static Dictionary<int, FateCutConfig> dic
		{
			get 
			{
				// The load runs only while m_dic is null. If the asset is missing, dic stays null
				// and each access tries again.
				if ( null == m_dic )
				{
					TextAsset bin = TSingle<ConfigManager>.Instance.GetTextAsset("FateCutConfig");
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
						m_dic = new Dictionary<int, FateCutConfig>(count);
						for( int i = 0; i < count; i++ )
						{		
							FateCutConfig t = new FateCutConfig();
							t.Read(br);
							// A duplicate Id keeps the last row read.
							m_dic[t.Id] = t;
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
		/// Builds rows from CSV text through the CSV helpers instead of the binary asset; it
		/// neither reads nor changes dic.
		/// </summary>
		public Dictionary<object, object> dic_Serialize(String text)
		{
			Dictionary<object, object> map = new Dictionary<object, object>();
			Type type = Type.GetType("FateCutConfig");
			string[][] data = CsvHelperParse.GetArrayByCSV(text);
			TSingle<CSVReader>.Instance.Read2(type, data, map);
			return map;
		}

		public static FateCutConfig Get(int mKey)
		{
			if ( null != dic && dic.ContainsKey(mKey) )
			{
				return dic[mKey];
			}
			return null;
		}
		
		/// <summary>
		/// Only the two string arrays contribute; the int fields are written inline by Write.
		/// </summary>
		public void CollectStr(List<string> result)
        {
	        int successRatelen = successRate == null ? 0 : successRate.Length;
	        if(successRatelen > 0)
	        {
	            for (int i = 0; i < successRatelen;i++)
	            {
                    if (!string.IsNullOrEmpty(successRate[i]) && !result.Contains(successRate[i]))
                        result.Add(successRate[i]);
	            }
	        }
	        int cutCostlen = cutCost == null ? 0 : cutCost.Length;
	        if(cutCostlen > 0)
	        {
	            for (int i = 0; i < cutCostlen;i++)
	            {
                    if (!string.IsNullOrEmpty(cutCost[i]) && !result.Contains(cutCost[i]))
                        result.Add(cutCost[i]);
	            }
	        }
        }
        public void Write(System.IO.BinaryWriter bWriter, List<string> result)
        {
            int index = 0;
			bWriter.Write(Id);
			bWriter.Write(successId);
			bWriter.Write(exp);
	        // The count goes out first, even when it is zero. A null array writes 0 and comes back
	        // from Read as null.
	        int successRatelen = successRate == null ? 0 : successRate.Length;
	        bWriter.Write(successRatelen);
	        if(successRatelen > 0)
	        {
		        for(int i =0;i < successRatelen;i ++)
		        {
			        index = result.IndexOf(successRate[i]);
			        if(index >= 0)
			        {
				        bWriter.Write(index);
			        }
			        else
			        {
				        // An entry absent from result is written inline after the -2 marker, so
				        // Read takes its text from the stream.
				        bWriter.Write(-2);
				        bWriter.Write(successRate[i]);
			        }
		        }
	        }
	        int cutCostlen = cutCost == null ? 0 : cutCost.Length;
	        bWriter.Write(cutCostlen);
	        if(cutCostlen > 0)
	        {
		        for(int i =0;i < cutCostlen;i ++)
		        {
			        index = result.IndexOf(cutCost[i]);
			        if(index >= 0)
			        {
				        bWriter.Write(index);
			        }
			        else
			        {
				        bWriter.Write(-2);
				        bWriter.Write(cutCost[i]);
			        }
		        }
	        }
			bWriter.Write(lvlimit);
        }
        		private void Read(BinaryReader bReader)
		{
			int strIndex = 0;
			int groupCount = 0;				
			Id= bReader.ReadInt32();
			successId= bReader.ReadInt32();
			exp= bReader.ReadInt32();
			// A count of zero or below leaves successRate null and moves straight on to the count
			// for cutCost.
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				successRate = new string[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				// -2 means inline text, -1 leaves the entry null, and any other value indexes
				// cacheStr.
				strIndex = bReader.ReadInt32();
				if(strIndex == -2) 
				{
					successRate[i]= bReader.ReadString(); 
				}
				else if(strIndex == -1) 
				{
				}
				else 
				{
					successRate[i] = cacheStr[strIndex]; 
				}
			}
			}
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				cutCost = new string[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				strIndex = bReader.ReadInt32();
				if(strIndex == -2) 
				{
					cutCost[i]= bReader.ReadString(); 
				}
				else if(strIndex == -1) 
				{
				}
				else 
				{
					cutCost[i] = cacheStr[strIndex]; 
				}
			}
			}
			// lvlimit is the last field; the next row begins right after it.
			lvlimit= bReader.ReadInt32();
		}
}
