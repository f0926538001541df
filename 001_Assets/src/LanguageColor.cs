/*
 * Holds one row of the colour table (key and wordcolorid) and keeps every row in the static m_dic
 * map, which Get fills on first use by calling CsvLoad with the colour CSV path.
 */
using System.Collections.Generic;
using System.IO;

//颜色配置 可配置 1或01代表红    
public partial class LanguageColor
{
    /// <summary>
    /// 颜色 关键字
    /// </summary>
    public string key;
    /// <summary>
    /// UI颜色 id1或id01 表示颜色
    /// </summary>
    public string wordcolorid;

    /// <summary>
    /// 颜色表
    /// </summary>
    public static Dictionary<string, LanguageColor> m_dic;

    public static Dictionary<string, LanguageColor> dic
    {
        get { return m_dic; }
    }

    /// <summary>
    /// LanguageColor 反像列化对象,并供保存
    /// </summary> 
    public Dictionary<object, object> dic_Serialize(string key)
    {
        Dictionary<object, object> dicTbl = new Dictionary<object, object>();
        // The row is looked up by key through the static Get, not taken from this instance, so an
        // unknown key gives an empty result dictionary.
        LanguageColor color = Get(key);
        if (color != null)
            dicTbl["wordcolorid"] = color.wordcolorid;
        return dicTbl;
    }

    public static LanguageColor Get(string key)
    {
        // Loading happens only while dic is null; once loaded, a missing key returns null without
        // reloading.
        if (dic == null)
        {
            CsvLoad("language/language_color.csv");
        }

        if (dic.ContainsKey(key))
            return dic[key];

        return null;
    }

    public void CollectStr(List<string> langStr)
    {
    }

    public virtual void Write(BinaryWriter bw, List<string> strArray)
    {
    }

}
