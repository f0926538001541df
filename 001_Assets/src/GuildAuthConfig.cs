/*
 * Holds a row with an id, an int array, two ints and a name, loaded lazily from a binary text
 * asset into a static dictionary keyed by ID. The loader reads the leading string table into
 * cacheStr, then the row count, then each row through Read. Write encodes the array as a length
 * plus its elements, and Name as a table index, -1, or -2 plus inline text, matching Read's order.
 * CollectStr supplies Name for the table.
 */
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;  
using CSVHelperExp;
using Assets.Scripts.UI;

[System.Serializable]
public class GuildAuthConfig : IGameConfig {
    public int ID; 
    public int[] OwnRight;
    public int OffLine; 
    public int NumMax; 
    public string Name; 


	/// <summary>
	/// Stays null until the asset loads; a missing asset leaves it null, and each access tries
	/// again.
	/// </summary>
	public static Dictionary<int, GuildAuthConfig> m_dic = null;
    public static Dictionary<int, GuildAuthConfig> dic
	{
		get 
		{
			if (m_dic == null)
            {
                UnityEngine.TextAsset config = TSingle<ConfigManager>.Instance.GetTextAsset("GuildAuthConfig");
                if (config != null)
                {
                    Stream stream = new MemoryStream(config.bytes);
                    BinaryReader br = new BinaryReader(stream);
                    int count = br.ReadInt32();// 总数
                    if (count > 0)
                    {
                        cacheStr = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    count = br.ReadInt32();
					m_dic = new Dictionary<int, GuildAuthConfig>(count);
					for (int i = 0; i < count; i++)
					{
						GuildAuthConfig vo = new GuildAuthConfig();
                        vo.Read(br);
                        // Keyed by ID; a repeated ID overwrites the earlier row.
                        m_dic[vo.ID] = vo;
					}
                    br.Close();
                    stream.Close();
                    stream.Dispose();
                    br = null;
                    stream = null;
                    config = null;
                }
			}
			return m_dic;
		}
	}

    public Dictionary<object, object> dic_Serialize(string text)
    {
		Dictionary<object, object> dict = new Dictionary<object, object>();
		System.Type t = System.Type.GetType("GuildAuthConfig");
        string[][] temp =CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(t, temp, dict);
		return dict;
    }
	//获取到所有唯一Key信息  
	public static GuildAuthConfig Get(int mKey){
		if(dic!=null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}

    /// <summary>
    /// String table from the asset header, used by Read to resolve Name's marker.
    /// </summary>
    static string[] cacheStr;

    /// <summary>
    /// Adds Name once if it is non-empty, so Write can encode it as its list position.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        if(!string.IsNullOrEmpty(Name)&& !result.Contains(Name))
        {
            result.Add(Name);
        }
    }

    /// <summary>
    /// A null OwnRight is written as length 0. Name comes last: with result = ["x"], a Name of "x"
    /// writes 0, and an empty Name writes -1.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {

        bWriter.Write(this.ID);
        int OwnRight_length = this.OwnRight == null?0:this.OwnRight.Length; 
        bWriter.Write(OwnRight_length);
        if(OwnRight_length>0)
        {
            for (int i = 0;i<OwnRight_length;i++)
            {

                 bWriter.Write(this.OwnRight[i]);
            }
        }

        bWriter.Write(this.OffLine);
        bWriter.Write(this.NumMax);
        if(string.IsNullOrEmpty(this.Name)||(!string.IsNullOrEmpty(this.Name)&& Name.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.Name);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.Name);
            }
        }
    }

    /// <summary>
    /// Reads fields in Write's order. A non-positive OwnRight length leaves the array null, and
    /// Name marker -1 leaves Name null.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int index = 0;

        this.ID = bReader.ReadInt32();
        int OwnRight_length = 0;
        OwnRight_length = bReader.ReadInt32();
        if (OwnRight_length>0)
        {
            this.OwnRight = new int[OwnRight_length];
	        for (int i = 0; i < OwnRight_length;i++)
	        {

		    this.OwnRight[i] = bReader.ReadInt32();
	        }
        }

        this.OffLine = bReader.ReadInt32();
        this.NumMax = bReader.ReadInt32();
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.Name = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.Name = cacheStr[index];
        }
    }
}
