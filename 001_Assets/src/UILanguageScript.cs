using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The texts the start shows before the config tables are loaded, read from Resources/UILanguage
/// (one "key=text" a line).
/// </summary>
public class UILanguageScript : TSingle<UILanguageScript>
{
    private Dictionary<string, string> mTexts;

    /// <summary>The text of the key; empty when the table (read once it is there) has none.</summary>
    public string GetKey(string key)
    {
        if (mTexts == null)
        {
            TextAsset table = Resources.Load("UILanguage") as TextAsset;
            if (table == null)
            {
                return string.Empty;
            }
            mTexts = new Dictionary<string, string>();
            foreach (string line in table.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                {
                    mTexts[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }
        string text;
        return mTexts.TryGetValue(key, out text) ? text : string.Empty;
    }
}
