/*
 * Holds one row of a config table and keeps every row, keyed by ID, in a static dictionary that is
 * built from a binary asset the first time dic is read. The asset begins with a shared table of
 * strings, read into cacheStr, followed by a row count and the rows. Read pulls each row's fields
 * in a fixed order and turns every string slot into a table entry, inline text or null. CollectStr
 * and Write form the producing side: CollectStr gathers each distinct non-empty string of a row
 * into a list, and Write emits the row with strings replaced by their position in that list. Write
 * and Read must keep the same field order, and the list given to Write must match the string table
 * stored ahead of the rows.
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
public class Equipwashskill : Assets.Scripts.Config.IGameConfig
{
        public int ID;
        public string SkillSource;
        public int AttrValue;
        /// <summary>
        /// Array fields are stored as a count followed by one entry per element. A count of zero
        /// leaves the field null after Read, so code using a loaded row must allow for null arrays
        /// as well as empty ones.
        /// </summary>
        public string[] skillnum;
        public int Min;
        public int Max;
        public string[] RinsePool1;
        public string[] RinsePool2;
        public string[] RinsePool3;
        public string[] RinsePool4;
        public string OpenCost;
        public string WashCost;
        /// <summary>
        /// This is the only array stored as raw ints; its entries never go through the string
        /// table.
        /// </summary>
        public int[] LevelProbability;
        public string WashSkillName;
        public string WashSkillDescribe;
        public string WashSkillIcon;
        public int show_level;
        public string Option;

        /// <summary>
        /// String table shared by every row of this class. It is filled once in dic before any row
        /// is read, and Read resolves non-negative string indexes against it.
        /// </summary>
        private static string[] cacheStr;
		/// <summary>
		/// Null until the first successful load. Because it is public, setting it back to null
		/// makes the next dic access load the asset again.
		/// </summary>
		public static Dictionary<int, Equipwashskill> m_dic = null;
		public static Dictionary<int, Equipwashskill> dic
		{
			get 
			{
				// Loading runs only while m_dic is null. If the asset is missing nothing is
				// cached, so every later access tries again and returns null.
				if ( null == m_dic )
				{
					TextAsset bin = TSingle<ConfigManager>.Instance.GetTextAsset("Equipwashskill");
					if ( bin != null )
					{		
						// Layout of the asset: an int string count, that many length-prefixed
						// strings, an int row count, then the rows back to back.
						Stream sbin = new MemoryStream(bin.bytes);
						BinaryReader br = new BinaryReader(sbin);
						int strcount = br.ReadInt32();
						// With a count of zero, cacheStr keeps whatever it held before, which is
						// null on a first load.
						if (strcount > 0)
						{
							cacheStr = new string[strcount];
							for (int i = 0; i < strcount; i++)
							{
							cacheStr[i]	= (br.ReadString());
							}
						}
						int count = br.ReadInt32();
						// The capacity is taken from the row count, so the dictionary does not
						// grow while rows are added.
						m_dic = new Dictionary<int, Equipwashskill>(count);
						for( int i = 0; i < count; i++ )
						{		
							Equipwashskill t = new Equipwashskill();
							t.Read(br);
							// This uses indexer assignment rather than Add, so a duplicate ID
							// keeps the last row read instead of throwing.
							m_dic[t.ID] = t;
						}
						// The reader and stream are released once every row is read, since the
						// rows keep only strings and values and no reference to the stream.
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
		/// Builds rows from CSV text instead of the binary asset. The text is split into a jagged
		/// array of cells and handed, with this class's Type and an empty map, to the CSV reader,
		/// and the map is returned as the reader leaves it. Nothing here reads or changes dic.
		/// </summary>
		public Dictionary<object, object> dic_Serialize(String text)
		{
			Dictionary<object, object> map = new Dictionary<object, object>();
			// The type is looked up by its bare name, which works because the class sits in no
			// namespace. Type.GetType returns null when the name is found in neither the calling
			// assembly nor the core library.
			Type type = Type.GetType("Equipwashskill");
			string[][] data = CsvHelperParse.GetArrayByCSV(text);
			TSingle<CSVReader>.Instance.Read2(type, data, map);
			return map;
		}

		/// <summary>
		/// Returns null both for an unknown key and when the asset could not be loaded. The first
		/// call triggers the load through dic.
		/// </summary>
		public static Equipwashskill Get(int mKey)
		{
			if ( null != dic && dic.ContainsKey(mKey) )
			{
				return dic[mKey];
			}
			return null;
		}
		
		/// <summary>
		/// Adds, in field order, each non-empty string of this row that the list does not yet hold.
		/// Run over all rows, it yields the list of distinct strings that Write indexes into. Int
		/// fields and LevelProbability are left out because Write stores them inline. Contains is a
		/// linear scan, so the cost grows with the size of the list.
		/// </summary>
		public void CollectStr(List<string> result)
        {
            if(!string.IsNullOrEmpty(SkillSource)&&!result.Contains(SkillSource)) 
                result.Add(SkillSource);
	        // A null array counts as length zero and contributes nothing.
	        int skillnumlen = skillnum == null ? 0 : skillnum.Length;
	        if(skillnumlen > 0)
	        {
	            for (int i = 0; i < skillnumlen;i++)
	            {
                    if (!string.IsNullOrEmpty(skillnum[i]) && !result.Contains(skillnum[i]))
                        result.Add(skillnum[i]);
	            }
	        }
	        int RinsePool1len = RinsePool1 == null ? 0 : RinsePool1.Length;
	        if(RinsePool1len > 0)
	        {
	            for (int i = 0; i < RinsePool1len;i++)
	            {
                    if (!string.IsNullOrEmpty(RinsePool1[i]) && !result.Contains(RinsePool1[i]))
                        result.Add(RinsePool1[i]);
	            }
	        }
	        int RinsePool2len = RinsePool2 == null ? 0 : RinsePool2.Length;
	        if(RinsePool2len > 0)
	        {
	            for (int i = 0; i < RinsePool2len;i++)
	            {
                    if (!string.IsNullOrEmpty(RinsePool2[i]) && !result.Contains(RinsePool2[i]))
                        result.Add(RinsePool2[i]);
	            }
	        }
	        int RinsePool3len = RinsePool3 == null ? 0 : RinsePool3.Length;
	        if(RinsePool3len > 0)
	        {
	            for (int i = 0; i < RinsePool3len;i++)
	            {
                    if (!string.IsNullOrEmpty(RinsePool3[i]) && !result.Contains(RinsePool3[i]))
                        result.Add(RinsePool3[i]);
	            }
	        }
	        int RinsePool4len = RinsePool4 == null ? 0 : RinsePool4.Length;
	        if(RinsePool4len > 0)
	        {
	            for (int i = 0; i < RinsePool4len;i++)
	            {
                    if (!string.IsNullOrEmpty(RinsePool4[i]) && !result.Contains(RinsePool4[i]))
                        result.Add(RinsePool4[i]);
	            }
	        }
            if(!string.IsNullOrEmpty(OpenCost)&&!result.Contains(OpenCost)) 
                result.Add(OpenCost);
            if(!string.IsNullOrEmpty(WashCost)&&!result.Contains(WashCost)) 
                result.Add(WashCost);
            if(!string.IsNullOrEmpty(WashSkillName)&&!result.Contains(WashSkillName)) 
                result.Add(WashSkillName);
            if(!string.IsNullOrEmpty(WashSkillDescribe)&&!result.Contains(WashSkillDescribe)) 
                result.Add(WashSkillDescribe);
            if(!string.IsNullOrEmpty(WashSkillIcon)&&!result.Contains(WashSkillIcon)) 
                result.Add(WashSkillIcon);
            if(!string.IsNullOrEmpty(Option)&&!result.Contains(Option)) 
                result.Add(Option);
        }
        /// <summary>
        /// Writes the fields in exactly the order Read consumes them. Each single string becomes
        /// one int: -1 for null or empty, its index in result when found, or -2 followed by the
        /// string itself. For example, if result holds ["x","y"], a SkillSource of "y" writes 1,
        /// while "z" writes -2 and then the length-prefixed "z".
        /// </summary>
        public void Write(System.IO.BinaryWriter bWriter, List<string> result)
        {
            // This variable is reused for every lookup; only the latest IndexOf result matters.
            int index = 0;
			bWriter.Write(ID);
            if (string.IsNullOrEmpty(SkillSource) || (!string.IsNullOrEmpty(SkillSource)&&SkillSource.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            // IndexOf compares by value and returns the first match, so a string that appears
	            // twice in result resolves to its earliest position.
	            index = result.IndexOf(SkillSource);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            // A string missing from result is stored inline after the -2 marker, so Read
		            // takes it from the stream rather than from the table.
		            bWriter.Write(-2);
		            bWriter.Write(SkillSource);
	            }
            }
			bWriter.Write(AttrValue);
	        int skillnumlen = skillnum == null ? 0 : skillnum.Length;
	        // The count is written even when it is zero, so Read always finds a count at this
	        // position. An empty array and a null one both write 0.
	        bWriter.Write(skillnumlen);
	        if(skillnumlen > 0)
	        {
		        for(int i =0;i < skillnumlen;i ++)
		        {
			        // Array entries have no -1 branch here: every entry is written either as an
			        // index or as -2 followed by its text.
			        index = result.IndexOf(skillnum[i]);
			        if(index >= 0)
			        {
				        bWriter.Write(index);
			        }
			        else
			        {
				        bWriter.Write(-2);
				        bWriter.Write(skillnum[i]);
			        }
		        }
	        }
			bWriter.Write(Min);
			bWriter.Write(Max);
	        int RinsePool1len = RinsePool1 == null ? 0 : RinsePool1.Length;
	        bWriter.Write(RinsePool1len);
	        if(RinsePool1len > 0)
	        {
		        for(int i =0;i < RinsePool1len;i ++)
		        {
			        index = result.IndexOf(RinsePool1[i]);
			        if(index >= 0)
			        {
				        bWriter.Write(index);
			        }
			        else
			        {
				        bWriter.Write(-2);
				        bWriter.Write(RinsePool1[i]);
			        }
		        }
	        }
	        int RinsePool2len = RinsePool2 == null ? 0 : RinsePool2.Length;
	        bWriter.Write(RinsePool2len);
	        if(RinsePool2len > 0)
	        {
		        for(int i =0;i < RinsePool2len;i ++)
		        {
			        index = result.IndexOf(RinsePool2[i]);
			        if(index >= 0)
			        {
				        bWriter.Write(index);
			        }
			        else
			        {
				        bWriter.Write(-2);
				        bWriter.Write(RinsePool2[i]);
			        }
		        }
	        }
	        int RinsePool3len = RinsePool3 == null ? 0 : RinsePool3.Length;
	        bWriter.Write(RinsePool3len);
	        if(RinsePool3len > 0)
	        {
		        for(int i =0;i < RinsePool3len;i ++)
		        {
			        index = result.IndexOf(RinsePool3[i]);
			        if(index >= 0)
			        {
				        bWriter.Write(index);
			        }
			        else
			        {
				        bWriter.Write(-2);
				        bWriter.Write(RinsePool3[i]);
			        }
		        }
	        }
	        int RinsePool4len = RinsePool4 == null ? 0 : RinsePool4.Length;
	        bWriter.Write(RinsePool4len);
	        if(RinsePool4len > 0)
	        {
		        for(int i =0;i < RinsePool4len;i ++)
		        {
			        index = result.IndexOf(RinsePool4[i]);
			        if(index >= 0)
			        {
				        bWriter.Write(index);
			        }
			        else
			        {
				        bWriter.Write(-2);
				        bWriter.Write(RinsePool4[i]);
			        }
		        }
	        }
            if (string.IsNullOrEmpty(OpenCost) || (!string.IsNullOrEmpty(OpenCost)&&OpenCost.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            index = result.IndexOf(OpenCost);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            bWriter.Write(-2);
		            bWriter.Write(OpenCost);
	            }
            }
            if (string.IsNullOrEmpty(WashCost) || (!string.IsNullOrEmpty(WashCost)&&WashCost.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            index = result.IndexOf(WashCost);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            bWriter.Write(-2);
		            bWriter.Write(WashCost);
	            }
            }
	        // These ints go out as they are, preceded by their count, with no string-table lookup.
	        int LevelProbabilitylen = LevelProbability == null ? 0 : LevelProbability.Length;
	        bWriter.Write(LevelProbabilitylen);
	        if(LevelProbabilitylen > 0)
	        {
		        for(int i =0;i < LevelProbabilitylen;i ++)
		        {
			        bWriter.Write(LevelProbability[i]);
		        }
	        }
            if (string.IsNullOrEmpty(WashSkillName) || (!string.IsNullOrEmpty(WashSkillName)&&WashSkillName.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            index = result.IndexOf(WashSkillName);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            bWriter.Write(-2);
		            bWriter.Write(WashSkillName);
	            }
            }
            if (string.IsNullOrEmpty(WashSkillDescribe) || (!string.IsNullOrEmpty(WashSkillDescribe)&&WashSkillDescribe.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            index = result.IndexOf(WashSkillDescribe);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            bWriter.Write(-2);
		            bWriter.Write(WashSkillDescribe);
	            }
            }
            if (string.IsNullOrEmpty(WashSkillIcon) || (!string.IsNullOrEmpty(WashSkillIcon)&&WashSkillIcon.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            index = result.IndexOf(WashSkillIcon);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            bWriter.Write(-2);
		            bWriter.Write(WashSkillIcon);
	            }
            }
			// show_level sits between WashSkillIcon and Option in the stream. Moving it here means
			// moving it in Read as well.
			bWriter.Write(show_level);
            if (string.IsNullOrEmpty(Option) || (!string.IsNullOrEmpty(Option)&&Option.Length == 0)) 
            {
                bWriter.Write(-1);
            }
            else
            {
	            index = result.IndexOf(Option);
	            if(index >= 0)
	            {
		            bWriter.Write(index);
	            }
	            else
	            {
		            bWriter.Write(-2);
		            bWriter.Write(Option);
	            }
            }
        }
        		/// <summary>
        		/// Consumes one row from the shared reader and leaves the stream at the first byte
        		/// of the next row. It depends on cacheStr already holding the string table from
        		/// the same asset.
        		/// </summary>
        		private void Read(BinaryReader bReader)
		{
			int strIndex = 0;
			int groupCount = 0;				
			ID= bReader.ReadInt32();
			// Each string slot is decoded the same way: -2 means the text follows inline, -1
			// leaves the field at its default of null, and any other value is an index into
			// cacheStr.
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.SkillSource= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				SkillSource = cacheStr[strIndex]; 
			}
			AttrValue= bReader.ReadInt32();
			// Count for skillnum. Zero or a negative value leaves skillnum null and reads no
			// entries.
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				// Entries marked -1 stay null inside the new array.
				skillnum = new string[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				strIndex = bReader.ReadInt32();
				if(strIndex == -2) 
				{
					skillnum[i]= bReader.ReadString(); 
				}
				else if(strIndex == -1) 
				{
				}
				else 
				{
					skillnum[i] = cacheStr[strIndex]; 
				}
			}
			}
			// Min and Max follow skillnum directly, in the order Write emitted them.
			Min= bReader.ReadInt32();
			Max= bReader.ReadInt32();
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				RinsePool1 = new string[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				strIndex = bReader.ReadInt32();
				if(strIndex == -2) 
				{
					RinsePool1[i]= bReader.ReadString(); 
				}
				else if(strIndex == -1) 
				{
				}
				else 
				{
					RinsePool1[i] = cacheStr[strIndex]; 
				}
			}
			}
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				RinsePool2 = new string[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				strIndex = bReader.ReadInt32();
				if(strIndex == -2) 
				{
					RinsePool2[i]= bReader.ReadString(); 
				}
				else if(strIndex == -1) 
				{
				}
				else 
				{
					RinsePool2[i] = cacheStr[strIndex]; 
				}
			}
			}
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				RinsePool3 = new string[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				strIndex = bReader.ReadInt32();
				if(strIndex == -2) 
				{
					RinsePool3[i]= bReader.ReadString(); 
				}
				else if(strIndex == -1) 
				{
				}
				else 
				{
					RinsePool3[i] = cacheStr[strIndex]; 
				}
			}
			}
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				RinsePool4 = new string[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				strIndex = bReader.ReadInt32();
				if(strIndex == -2) 
				{
					RinsePool4[i]= bReader.ReadString(); 
				}
				else if(strIndex == -1) 
				{
				}
				else 
				{
					RinsePool4[i] = cacheStr[strIndex]; 
				}
			}
			}
			// OpenCost and WashCost come after the four pools and before LevelProbability,
			// mirroring Write.
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.OpenCost= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				OpenCost = cacheStr[strIndex]; 
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.WashCost= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				WashCost = cacheStr[strIndex]; 
			}
			// LevelProbability entries are raw ints, as Write stores them, so they are read
			// without a marker.
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				LevelProbability = new int[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				LevelProbability[i]= bReader.ReadInt32();
			}
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.WashSkillName= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				WashSkillName = cacheStr[strIndex]; 
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.WashSkillDescribe= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				WashSkillDescribe = cacheStr[strIndex]; 
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.WashSkillIcon= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				WashSkillIcon = cacheStr[strIndex]; 
			}
			show_level= bReader.ReadInt32();
			// Option is the last field of a record. The next record starts right after it, so any
			// read left out here shifts every later record.
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.Option= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				Option = cacheStr[strIndex]; 
			}
		}
}
