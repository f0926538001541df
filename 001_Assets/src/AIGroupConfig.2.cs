/*
 * Holds one row of the AI group table and lazily builds a static id-to-row cache from a CSV text
 * resource. The dic getter reads the text through dic_Serialize and GUtil.Deserializer, then maps
 * each parsed row field by field into a new instance stored under its key. Get looks rows up
 * through dic, so the first lookup triggers the load.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

//AI信息表:AIGroupConfig
public class AIGroupConfig 
{
    //组ID
    public int Group_ID = 0;
    //行为类型
    public int[] BaseType = null;
    //行为基础参数
    public int BaseValue = 0;
    //行为修正参数
    public int[] Correction = null;
    //行为类型参数
    public int BaseType_Value = 0;
    //行为间隔时间
    public float[] InterTime = null;
    //是否随机
    public int IsRandom = 0;
    //可循环随机的行为类型组
    public int[] CommonAI = null;
    //只触发一次的行为类型组
    public int[] SpecialAI = null;
    //战斗对白
    public string Option = null;

    //Key：AIGroupConfig.id
    public static Dictionary<int, AIGroupConfig> m_dic = new Dictionary<int, AIGroupConfig>();

    public static Dictionary<int, AIGroupConfig> dic
    {
        get
        {
            // A non-empty cache is returned as is; an empty table or a load that failed before
            // adding anything leaves the count at zero, so each later access tries the load again.
            if (m_dic.Count > 0)
            {
                return m_dic;
            }

            AIGroupConfig AIGroupConfig = null;
            try
            {
                // A throwaway instance is created only to reach the instance method dic_Serialize.
                Dictionary<object, object> _dic = new AIGroupConfig().dic_Serialize("AIGroupConfig/AIGroupConfig.csv");
                if (_dic == null)
                {
                    return m_dic;
                }

                foreach (KeyValuePair<object, object> kvp in _dic)
                {
                    AIGroupConfig = new AIGroupConfig();
                    // Each read passes a fallback of matching type; array fields get a fresh
                    // four-element array as that fallback.
                    AIGroupConfig.Group_ID = GUtil.getCsv(kvp.Value, "Group_ID", 0);
                    AIGroupConfig.BaseType = GUtil.getArrayCsv(kvp.Value, "BaseType", new int[4]);
                    AIGroupConfig.BaseValue = GUtil.getCsv(kvp.Value, "BaseValue", 0);
                    AIGroupConfig.Correction = GUtil.getArrayCsv(kvp.Value, "Correction", new int[4]);
                    AIGroupConfig.BaseType_Value = GUtil.getCsv(kvp.Value, "BaseType_Value", 0);
                    AIGroupConfig.InterTime = GUtil.getArrayCsv(kvp.Value, "InterTime", new float[4]);
                    AIGroupConfig.IsRandom = GUtil.getCsv(kvp.Value, "IsRandom", 0);
                    AIGroupConfig.CommonAI = GUtil.getArrayCsv(kvp.Value, "CommonAI", new int[4]);
                    AIGroupConfig.SpecialAI = GUtil.getArrayCsv(kvp.Value, "SpecialAI", new int[4]);
                    AIGroupConfig.Option = GUtil.getCsv(kvp.Value, "Option", "");
                    // Add throws on a duplicate key; the catch below then ends the loop, leaving
                    // rows added before it in the cache.
                    m_dic.Add((int)kvp.Key, AIGroupConfig);
                }
            }
            catch (System.Exception e)
            {
                // Errors are shown on screen and logged rather than rethrown, so callers get
                // whatever was cached so far.
                GUIManager.instance.ShowTabPrefab(e.Message);
                Debuger.LogError(e);
            }

            return m_dic;
        }
    }
    public static AIGroupConfig Get(int id)
    {
        AIGroupConfig AIGroupConfig = null;
        // TryGetValue leaves the result null when the id is absent, so callers must check for
        // null.
        AIGroupConfig.dic.TryGetValue(id, out AIGroupConfig);
        return AIGroupConfig;
    }

    /// <summary>
    /// 反序列化
    /// </summary>
    /// <param name="path"></param>
    /// <returns>Dictionary<object, object>:Value</returns>
    public Dictionary<object, object> dic_Serialize(string path)
    {
        string text = (Resources.Load(path) as TextAsset).text;
        // An empty file yields null, which the dic getter treats as nothing to load.
        if (string.IsNullOrEmpty(text))
        {
            return null;
        }
        else
        {
            return GUtil.Deserializer(text);
        }
    }

    public void CollectStr(List<string> list)
    {

    }

    public void Write(BinaryWriter sw, List<string> list)
    {

    }
}
