// Stand-in for the Unity engine (UnityEngine.PlayerPrefs): saved key/value settings, kept in memory
// and written by Save to PlayerPrefs.txt in the persistent folder (one "type<TAB>key<TAB>value" a
// line). Not the engine.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public sealed partial class PlayerPrefs
    {
        private static Dictionary<string, object> sValues;

        private static string FilePath
        {
            get { return Path.Combine(Settings.PersistentDataPath, "PlayerPrefs.txt"); }
        }

        private static Dictionary<string, object> Values
        {
            get
            {
                if (sValues == null)
                {
                    sValues = new Dictionary<string, object>();
                    if (File.Exists(FilePath))
                    {
                        foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
                        {
                            string[] f = line.Split('\t');
                            if (f.Length != 3)
                            {
                                continue;
                            }
                            string key = Unescape(f[1]);
                            string value = Unescape(f[2]);
                            if (f[0] == "i")
                            {
                                sValues[key] = int.Parse(value, CultureInfo.InvariantCulture);
                            }
                            else if (f[0] == "f")
                            {
                                sValues[key] = float.Parse(value, CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                sValues[key] = value;
                            }
                        }
                    }
                }
                return sValues;
            }
        }

        /// <summary>Forgets the values in memory; the next call reads the file again.</summary>
        internal static void ClearCache()
        {
            sValues = null;
        }

        private static T Get<T>(string key, T defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
        }

        public static string GetString(string key)
        {
            return Get(key, string.Empty);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static int GetInt(string key)
        {
            return Get(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static float GetFloat(string key)
        {
            return Get(key, 0f);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static void SetFloat(string key, float value)
        {
            Values[key] = value;
        }

        /// <summary>
        /// Only this call writes the file, so values set without calling Save are lost when the
        /// process ends; Unity also writes the preferences to disk when the application quits.
        /// </summary>
        public static void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in Values)
            {
                string type = kv.Value is int ? "i" : (kv.Value is float ? "f" : "s");
                string value = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : System.Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                sb.Append(type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(value)).Append('\n');
            }
            Directory.CreateDirectory(Settings.PersistentDataPath);
            File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
