using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CsvHelper;
using CsvHelper.Configuration;

namespace CSVHelperExp
{
    /// <summary>
    /// Splits a table's CSV text into rows of cells (quotes, commas and line breaks inside quotes
    /// as RFC 4180 has them).
    /// </summary>
    public static class CsvHelperParse
    {
        public static string[][] GetArrayByCSV(string text)
        {
            List<string[]> rows = new List<string[]>();
            CsvConfiguration config = new CsvConfiguration(CultureInfo.InvariantCulture) { HasHeaderRecord = false };
            using (CsvParser parser = new CsvParser(new StringReader(text), config))
            {
                while (parser.Read())
                {
                    rows.Add(parser.Record);
                }
            }
            return rows.ToArray();
        }
    }
}
