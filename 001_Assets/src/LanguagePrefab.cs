/*
 * One prefab text row (mKey, mValue0); all rows live in the static m_dic, which Get loads from the
 * res CSV on first use.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class LanguagePrefab
{
    /*配置表单*/
    public string mKey;
    public string mValue0;

    public static Dictionary<string, LanguagePrefab> m_dic;

    public static Dictionary<string, LanguagePrefab> dic
    {
        get { return m_dic; }
    }

    /// <summary>
    /// LanguagePrefab 反像列化对象,并供保存
    /// </summary>
    public static LanguagePrefab Get( string key )
    {
        // Only an unloaded table triggers loading; after that, a missing key returns null.
        if (dic == null)
        {
            CsvLoad("language/language_res.csv");
        }

        if ( dic.ContainsKey( key ) )
            return dic[key];

        return null;
    }

}
