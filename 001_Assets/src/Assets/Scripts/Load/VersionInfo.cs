using System;
using System.Collections.Generic;

namespace Assets.Scripts.Load
{
    /// <summary>
    /// The contents of a version.txt: one "key=value" a line (version, language, platform, channel,
    /// build, buildtime). A missing key reads as empty, so an empty text gives an empty version.
    /// </summary>
    public class VersionInfo
    {
        public string Version;
        public string Language;
        public string Platform;
        public string Channel;
        public string BuildVersion;
        public string BuildTime;

        public VersionInfo(string text)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(text))
            {
                foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                    {
                        values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                }
            }
            Version = Get(values, "version");
            Language = Get(values, "language");
            Platform = Get(values, "platform");
            Channel = Get(values, "channel");
            BuildVersion = Get(values, "build");
            BuildTime = Get(values, "buildtime");
        }

        /// <summary>The text of a version.txt holding these values.</summary>
        public static string ToText(string version, string language, string platform, string channel, string build, string buildTime)
        {
            return "version=" + version + "\nlanguage=" + language + "\nplatform=" + platform + "\nchannel=" + channel
                + "\nbuild=" + build + "\nbuildtime=" + buildTime + "\n";
        }

        private static string Get(Dictionary<string, string> values, string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : string.Empty;
        }
    }
}
