/*
 * Holds a row with counts, a string array, an int array and a string, loaded lazily from a binary
 * text asset into a static dictionary keyed by id. Loading reads the leading string table into
 * cacheStr, then the row count, then each row via Read. Write and Read share one field order.
 * Strings become table indices or -2 plus inline text, and FinishBox also allows -1 for null or
 * empty. Int arrays are written as a length prefix followed by their values. CollectStr gathers
 * Skill elements, then FinishBox, for the table.
 */
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;  
using CSVHelperExp;
using Assets.Scripts.UI;

[System.Serializable]
public class GuildLevelConfig : IGameConfig {
    public int id; 
    public int Num; 
    public int NeedGongxian; 
    public string[] Skill;
    public int[] TaskNum;
    public int MaxGongxian; 
    public string FinishBox; 


	/// <summary>
	/// Null until a successful load; a missing asset leaves it null and Get returns null.
	/// </summary>
	public static Dictionary<int, GuildLevelConfig> m_dic = null;
    public static Dictionary<int, GuildLevelConfig> dic
	{
		get 
		{
			if (m_dic == null)
            {
                UnityEngine.TextAsset config = TSingle<ConfigManager>.Instance.GetTextAsset("GuildLevelConfig");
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
					m_dic = new Dictionary<int, GuildLevelConfig>(count);
					for (int i = 0; i < count; i++)
					{
						GuildLevelConfig vo = new GuildLevelConfig();
                        vo.Read(br);
                        // Keyed by id; a duplicate id replaces the earlier row.
                        m_dic[vo.id] = vo;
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
		System.Type t = System.Type.GetType("GuildLevelConfig");
        string[][] temp =CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(t, temp, dict);
		return dict;
    }
	//获取到所有唯一Key信息  
	public static GuildLevelConfig Get(int mKey){
		if(dic!=null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}

    static string[] cacheStr;

    /// <summary>
    /// Adds Skill elements, then FinishBox, skipping empty values and values already present, so a
    /// string is not added twice.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        int Skill_length = this.Skill == null?0:this.Skill.Length;
        if (Skill_length > 0)
        {
	        for (int i = 0; i < Skill_length; i++)
            {
                if(!string.IsNullOrEmpty(this.Skill[i])&& !result.Contains(this.Skill[i]))
                {
                    result.Add(this.Skill[i]);
                }
            }
        }
        if(!string.IsNullOrEmpty(this.FinishBox)&& !result.Contains(this.FinishBox))
        {
            result.Add(this.FinishBox);
        }
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {

        bWriter.Write(this.id);
        bWriter.Write(this.Num);
        bWriter.Write(this.NeedGongxian);
        // Skill elements are written as their result position or as -2 plus text; a null Skill
        // writes length 0.
        int Skill_length = this.Skill == null?0:this.Skill.Length;
        bWriter.Write(Skill_length);
        if (Skill_length > 0)
	        for (int i = 0; i < Skill_length; i++)
            {
                int index = result.IndexOf(this.Skill[i]);
                if(index>=0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.Skill[i]);
                }
            }
        // TaskNum goes out as a length, then the raw ints; for example, {3, 5} writes 2, 3, 5.
        int TaskNum_length = this.TaskNum == null?0:this.TaskNum.Length; 
        bWriter.Write(TaskNum_length);
        if(TaskNum_length>0)
        {
            for (int i = 0;i<TaskNum_length;i++)
            {

                 bWriter.Write(this.TaskNum[i]);
            }
        }

        bWriter.Write(this.MaxGongxian);
        // FinishBox uses the single-string scheme: -1 for null or empty, otherwise an index, or -2
        // with the text.
        if(string.IsNullOrEmpty(this.FinishBox)||(!string.IsNullOrEmpty(this.FinishBox)&& FinishBox.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.FinishBox);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.FinishBox);
            }
        }
    }

    /// <summary>
    /// Reads in Write's order. index serves the lone FinishBox marker, and reason serves the
    /// per-element Skill markers.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int index = 0;
        int reason = 0;

        this.id = bReader.ReadInt32();
        this.Num = bReader.ReadInt32();
        this.NeedGongxian = bReader.ReadInt32();
        int Skill_length = 0;
        Skill_length = bReader.ReadInt32();
        // A non-positive length leaves Skill null.
        if (Skill_length>0)
        {
            this.Skill = new string[Skill_length];
	        for (int i = 0; i < Skill_length;i++)
	        {
                reason  = bReader.ReadInt32();
                if (reason == -2)
                {
                    this.Skill[i] = bReader.ReadString();
                }
                else if (reason == -1)
                {
                }
                else
                {
	                this.Skill[i] = cacheStr[reason];
                }
	        }
        }
        int TaskNum_length = 0;
        TaskNum_length = bReader.ReadInt32();
        // A non-positive length likewise leaves TaskNum null.
        if (TaskNum_length>0)
        {
            this.TaskNum = new int[TaskNum_length];
	        for (int i = 0; i < TaskNum_length;i++)
	        {

		    this.TaskNum[i] = bReader.ReadInt32();
	        }
        }

        this.MaxGongxian = bReader.ReadInt32();
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.FinishBox = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            // Resolved against the table read by the dic getter.
            this.FinishBox = cacheStr[index];
        }
    }
}
