/*
 * One script text row (mKey, mValue0); all rows live in the static m_dic, which Get loads from the
 * script CSV on first use.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class LanguageScript
{
    /*配置表单*/
    public string mKey;
    public string mValue0;

    public static Dictionary<string, LanguageScript> m_dic;

    public static Dictionary<string, LanguageScript> dic
    {
        get { return m_dic; }
    }

    /// <summary>
    /// LanguageScript 反像列化对象,并供保存
    /// </summary>
    public static LanguageScript Get( string key )
    {
        // Only an unloaded table triggers loading; after that, a missing key returns null.
        if (dic == null)
        {
            CsvLoad("language/language_script.csv");
        }

        if ( dic.ContainsKey( key ) )
            return dic[key];

        return null;
    }

}
