using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Hands the config tables their assets from the game's config folder: each table's packed bytes
/// as "&lt;name&gt;.bytes", and the language tables' CSV text under their own relative paths.
/// </summary>
public class ConfigManager
{
    /// <summary>
    /// Folder that holds the config assets. Unset, it is "Config" under the game's streaming assets.
    /// </summary>
    public static string ConfigRoot;

    private static string Root
    {
        get { return ConfigRoot ?? Path.Combine(Application.streamingAssetsPath, "Config"); }
    }

    /// <summary>
    /// The packed table called name, or null when its asset is not there (the table then stays
    /// unloaded and asks again on its next use).
    /// </summary>
    public TextAsset GetTextAsset(string name)
    {
        string path = Path.Combine(Root, name + ".bytes");
        if (!File.Exists(path))
        {
            return null;
        }
        return new TextAsset(File.ReadAllBytes(path));
    }

    /// <summary>
    /// Rows of type from the CSV file at path (relative to the root), keyed by their first
    /// column. A missing file gives no rows.
    /// </summary>
    public Dictionary<object, object> ReadCsv(Type type, string path)
    {
        Dictionary<object, object> rows = new Dictionary<object, object>();
        string file = Path.Combine(Root, path);
        if (File.Exists(file))
        {
            TSingle<CSVReader>.Instance.Read2(type, CSVHelperExp.CsvHelperParse.GetArrayByCSV(File.ReadAllText(file)), rows);
        }
        return rows;
    }
}
