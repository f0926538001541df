using System;
using System.Collections.Generic;

namespace Assets.Scripts.Upgrade
{
    /// <summary>
    /// The package's config.txt: one "key=value" a line. UseLebian says the package is a Lebian
    /// package; the other keys are read through GetValue.
    /// </summary>
    public class AppConfig
    {
        private static Dictionary<string, string> mValues = new Dictionary<string, string>();

        /// <summary>True when config.txt says UseLebian=true.</summary>
        public static bool UseLebian = false;

        public static void InitData(string datas)
        {
            mValues.Clear();
            foreach (string line in datas.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                {
                    mValues[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            UseLebian = GetValue("UseLebian").Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The value config.txt gives the key; empty when it gives none.</summary>
        public static string GetValue(string key)
        {
            string value;
            return mValues.TryGetValue(key, out value) ? value : string.Empty;
        }
    }
}
