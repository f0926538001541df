/*
 * One language text row (mKey, mValue0); all rows sit in the static m_dic, which Get loads from
 * the config CSV.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class LanguageConfig
{
    /*配置表单*/
    public string mKey;
    public string mValue0;

    public static Dictionary<string, LanguageConfig> m_dic;

    public static Dictionary<string, LanguageConfig> dic
    {
        get { return m_dic; }
    }

    /// <summary>
    /// LanguageConfig 反像列化对象,并供保存
    /// </summary>
    public static LanguageConfig Get( string key )
    {
        // CsvLoad runs both when the table is unloaded and when the key is absent, and then the
        // key is checked again.
        if (dic == null || !dic.ContainsKey(key))
        {
            CsvLoad("language/language_config.csv");
        }

        if ( dic.ContainsKey( key ) )
            return dic[key];

        return null;
    }

}
