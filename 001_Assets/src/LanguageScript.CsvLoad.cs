using System.Collections.Generic;

public partial class LanguageScript
{
    /// <summary>
    /// Reads the table's CSV file (a header row of field names, then one row a key) into m_dic.
    /// A missing file leaves the table empty.
    /// </summary>
    static void CsvLoad(string path)
    {
        m_dic = new Dictionary<string, LanguageScript>();
        foreach (KeyValuePair<object, object> row in TSingle<ConfigManager>.Instance.ReadCsv(typeof(LanguageScript), path))
        {
            m_dic[(string)row.Key] = (LanguageScript)row.Value;
        }
    }
}
