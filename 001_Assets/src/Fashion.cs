/*
 * Loads rows of a table from a binary asset into a static dictionary keyed by Id, built on first
 * access through dic. Unlike the other tables it has only a reader. The asset starts with a string
 * table stored in cacheStr, then a row count and the rows, each read field by field in a fixed
 * order. Text slots use -2 for inline text, -1 for null, and any other value as an index into
 * cacheStr. Attribute fields are ConfigAttriInt values of up to three ints, read either as arrays
 * with a length per item or as single values behind a presence count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Assets.Scripts.Config;
using CSVExperience;
using Assets.Scripts.Config.vo;

[Serializable]
public class Fashion
    {
        public int Id;
        public int RoleID;
        public string Name;
        public string Icon;
        public string Picture;
        public int Modle;
        public ConfigAttriInt[] Attributive;
        public ConfigAttriInt[] WearAttributive;
        public string Achieve;
        public string AchieveName;
        public string[] GetWay;
        public ConfigAttriInt Consume01;
        public ConfigAttriInt Consume02;
        public ConfigAttriInt Decompose;
        public int Modle_Main;
        public int Modle_Vice;
        public int Quality;

        private static string[] cacheStr;
		public static Dictionary<int, Fashion> m_dic = null;
		public static Dictionary<int, Fashion> dic
		{
			get 
			{
				// The load happens only while m_dic is null. A missing asset leaves it null, and
				// Get then returns null.
				if ( null == m_dic )
				{
					TextAsset bin = TSingle<ConfigManager>.Instance.GetTextAsset("Fashion");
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
						m_dic = new Dictionary<int, Fashion>(count);
						for( int i = 0; i < count; i++ )
						{		
							Fashion t = new Fashion();
							t.Read(br);
							// A repeated Id replaces the earlier row.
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

		public static Fashion Get(int mKey)
		{
			if ( null != dic && dic.ContainsKey(mKey) )
			{
				return dic[mKey];
			}
			return null;
		}
		/// <summary>
		/// Must read fields in the order the asset stores them. A skipped or extra read shifts
		/// every later field and row.
		/// </summary>
		private void Read(BinaryReader bReader)
		{
			int strIndex = 0;
			int groupCount = 0;				
			Id= bReader.ReadInt32();
			RoleID= bReader.ReadInt32();
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.Name= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				Name = cacheStr[strIndex]; 
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.Icon= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				Icon = cacheStr[strIndex]; 
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.Picture= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				Picture = cacheStr[strIndex]; 
			}
			Modle= bReader.ReadInt32();
			// Each array item carries its own int length, and the item's ints fill type, attrtype
			// and value in turn. For example, an item of length 2 sets type and attrtype and
			// leaves value as a new ConfigAttriInt holds it. An item length of zero reads nothing
			// and leaves that slot unset.
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				Attributive = new ConfigAttriInt[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				int itemLen = bReader.ReadInt32();
				if(itemLen > 0)
				{
					Attributive[i] = new ConfigAttriInt();
					for (int j = 0; j < itemLen; j ++)
					{
						if(j==0)
						{
							Attributive[i].type = bReader.ReadInt32();
						}
						else if(j==1)
						{
							Attributive[i].attrtype = bReader.ReadInt32();
						}
						else if(j==2)
						{
							Attributive[i].value = bReader.ReadInt32();
						}
					}
				}
			}
			}
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				WearAttributive = new ConfigAttriInt[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				int itemLen = bReader.ReadInt32();
				if(itemLen > 0)
				{
					WearAttributive[i] = new ConfigAttriInt();
					for (int j = 0; j < itemLen; j ++)
					{
						if(j==0)
						{
							WearAttributive[i].type = bReader.ReadInt32();
						}
						else if(j==1)
						{
							WearAttributive[i].attrtype = bReader.ReadInt32();
						}
						else if(j==2)
						{
							WearAttributive[i].value = bReader.ReadInt32();
						}
					}
				}
			}
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.Achieve= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				Achieve = cacheStr[strIndex]; 
			}
			strIndex = bReader.ReadInt32();
			if(strIndex == -2) 
			{
				this.AchieveName= bReader.ReadString(); 
			}
			else if(strIndex == -1) 
			{
			}
			else 
			{
				AchieveName = cacheStr[strIndex]; 
			}
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				// Entries marked -1 stay null inside GetWay.
				GetWay = new string[groupCount];
				for(int i =0;i < groupCount;i ++)
				{
				strIndex = bReader.ReadInt32();
				if(strIndex == -2) 
				{
					GetWay[i]= bReader.ReadString(); 
				}
				else if(strIndex == -1) 
				{
				}
				else 
				{
					GetWay[i] = cacheStr[strIndex]; 
				}
			}
			}
			// For a single ConfigAttriInt the count works only as a presence flag: any positive
			// count reads exactly three ints. For example, a count of 1 followed by 5, 100, 20
			// gives type 5, attrtype 100 and value 20. A count of zero reads nothing more and
			// leaves Consume01 unset.
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				Consume01 = new ConfigAttriInt();
				for(int i =0;i < 3;i ++)
				{
					if(i==0)
					{
						Consume01.type = bReader.ReadInt32();
					}
					else if(i==1)
					{
						Consume01.attrtype = bReader.ReadInt32();
					}
					else if(i==2)
					{
						Consume01.value = bReader.ReadInt32();
					}
				}
			}
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				Consume02 = new ConfigAttriInt();
				for(int i =0;i < 3;i ++)
				{
					if(i==0)
					{
						Consume02.type = bReader.ReadInt32();
					}
					else if(i==1)
					{
						Consume02.attrtype = bReader.ReadInt32();
					}
					else if(i==2)
					{
						Consume02.value = bReader.ReadInt32();
					}
				}
			}
			groupCount = bReader.ReadInt32();
			if(groupCount > 0)
			{
				Decompose = new ConfigAttriInt();
				for(int i =0;i < 3;i ++)
				{
					if(i==0)
					{
						Decompose.type = bReader.ReadInt32();
					}
					else if(i==1)
					{
						Decompose.attrtype = bReader.ReadInt32();
					}
					else if(i==2)
					{
						Decompose.value = bReader.ReadInt32();
					}
				}
			}
			// These three ints end the row; the next row starts right after Quality.
			Modle_Main= bReader.ReadInt32();
			Modle_Vice= bReader.ReadInt32();
			Quality= bReader.ReadInt32();
		}
}
