/*
 * Lazily created singleton whose GetKey returns the mValue0 text that LanguageConfig holds for a
 * key.
 */
using System;
using UnityEngine;

public class LanguageManager
{
    static LanguageManager instance = null;
    public static LanguageManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new LanguageManager();
            }
            return instance;
        }
    }
    
    /// <summary>
    /// 获取key对应的语言文本
    /// </summary>
    public string GetKey(string key, string valueKey = "mValue0")
    {
        string text = string.Empty;
        try
        {
            // An unknown key makes Get return null, so reading mValue0 throws. The catch then logs
            // a warning and uses the row from dic if dic has the key, and otherwise leaves the
            // empty string.
            text = LanguageConfig.Get(key).mValue0;
        }
        catch (Exception e)
        {
            if (LanguageConfig.dic.ContainsKey(key))
            {
                LogSystem.LogWarning("没有在指定颜色屏蔽的  Bug" + e.Message + "," + key + "," + LanguageConfig.dic[key].mValue0);
                text = LanguageConfig.dic[key].mValue0;
            }
        }
        return text;
    }
}
