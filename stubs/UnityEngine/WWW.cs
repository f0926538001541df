// Stand-in for the Unity engine (UnityEngine.WWW, UnityEngine.ThreadPriority): downloads. file:// URLs
// and plain paths are read at once (a folder is an asset bundle); http(s) is fetched on a background
// thread, its host first mapped by UnityEngine.StandIn.WwwHosts. Not the engine.
using System;
using System.IO;
using System.Net;
using System.Text;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public enum ThreadPriority
    {
        Low = 0,
        BelowNormal = 1,
        Normal = 2,
        High = 4
    }

    public partial class WWW : IDisposable
    {
        private volatile bool mIsDone;
        private byte[] mBytes;
        private string mError;
        private string mFolder;
        private AssetBundle mAssetBundle;
        private static int sInFlight;

        /// <summary>HTTP requests not finished yet.</summary>
        internal static int InFlight
        {
            get { return System.Threading.Volatile.Read(ref sInFlight); }
        }

        public WWW(string url)
        {
            threadPriority = ThreadPriority.Normal;
            string target = WwwHosts.Apply(url);
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                System.Threading.Thread worker = new System.Threading.Thread(() => Fetch(target));
                worker.IsBackground = true;
                System.Threading.Interlocked.Increment(ref sInFlight);
                worker.Start();
            }
            else
            {
                ReadLocal(target.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? target.Substring(7) : target);
            }
        }

        /// <summary>Set by the download thread after the data, so a loop that sees it sees the data.</summary>
        public bool isDone
        {
            get { return mIsDone; }
        }

        public float progress
        {
            // Only 0 or 1, with nothing in between; Unity reports partial download progress.
            get { return mIsDone ? 1f : 0f; }
        }

        public string error
        {
            get { return mIsDone ? mError : null; }
        }

        public byte[] bytes
        {
            get { return mIsDone ? mBytes ?? new byte[0] : new byte[0]; }
        }

        /// <summary>The bytes as UTF-8, without a byte order mark.</summary>
        public string text
        {
            get
            {
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }

        /// <summary>
        /// The value is stored but never read, so the fetch thread runs the same whatever is set;
        /// Unity uses it as the priority of asset bundle decompression.
        /// </summary>
        public ThreadPriority threadPriority { get; set; }

        /// <summary>The bundle when the URL names a bundle folder; null otherwise.</summary>
        public AssetBundle assetBundle
        {
            get
            {
                if (mAssetBundle == null && mIsDone && mFolder != null)
                {
                    mAssetBundle = AssetBundle.FromFolder(mFolder);
                }
                return mAssetBundle;
            }
        }

        /// <summary>
        /// The body is empty, so a running fetch keeps going and its data is kept; Unity's Dispose
        /// stops a download in progress and frees its data.
        /// </summary>
        public void Dispose()
        {
        }

        private void ReadLocal(string path)
        {
            try
            {
                if (Directory.Exists(path))
                {
                    mFolder = path;
                    mBytes = new byte[0];
                }
                else
                {
                    mBytes = File.ReadAllBytes(path);
                }
            }
            catch (Exception)
            {
                mError = "Couldn't open file " + path;
            }
            mIsDone = true;
        }

        private void Fetch(string target)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(target);
                request.Proxy = null;
                using (WebResponse response = request.GetResponse())
                {
                    mBytes = ReadAll(response);
                }
            }
            catch (WebException e)
            {
                HttpWebResponse response = e.Response as HttpWebResponse;
                if (response != null)
                {
                    mError = (int)response.StatusCode + " " + response.StatusDescription;
                    mBytes = ReadAll(response);
                    response.Close();
                }
                else
                {
                    mError = e.Message;
                }
            }
            catch (Exception e)
            {
                mError = e.Message;
            }
            mIsDone = true;
            System.Threading.Interlocked.Decrement(ref sInFlight);
        }

        private static byte[] ReadAll(WebResponse response)
        {
            using (Stream s = response.GetResponseStream())
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}

namespace UnityEngine.StandIn
{
    /// <summary>
    /// Host redirects WWW applies before a request: "host=target[:port]" lines read from www-hosts.txt
    /// beside UnityEngine.dll, then from the WWW_HOSTS environment variable (entries split by ';', ','
    /// or white space). A target without a port keeps the URL's port.
    /// </summary>
    public static class WwwHosts
    {
        private static readonly System.Collections.Generic.Dictionary<string, string> sMap =
            new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        static WwwHosts()
        {
            Reload();
        }

        /// <summary>Forgets the map and reads the file and the environment variable again.</summary>
        public static void Reload()
        {
            lock (sMap)
            {
                sMap.Clear();
                string file = Path.Combine(Path.GetDirectoryName(typeof(WwwHosts).Assembly.Location) ?? ".", "www-hosts.txt");
                if (File.Exists(file))
                {
                    Add(File.ReadAllLines(file));
                }
                string env = Environment.GetEnvironmentVariable("WWW_HOSTS");
                if (!string.IsNullOrEmpty(env))
                {
                    Add(env.Split(new[] { ';', ',', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
        }

        private static void Add(string[] entries)
        {
            foreach (string entry in entries)
            {
                string e = entry.Trim();
                int eq = e.IndexOf('=');
                if (e.Length == 0 || e.StartsWith("#") || eq <= 0)
                {
                    continue;
                }
                sMap[e.Substring(0, eq).Trim()] = e.Substring(eq + 1).Trim();
            }
        }

        public static void Map(string host, string target)
        {
            lock (sMap)
            {
                sMap[host] = target;
            }
        }

        /// <summary>The URL with its host replaced when the map names it; otherwise the URL unchanged.</summary>
        public static string Apply(string url)
        {
            int scheme = url.IndexOf("://", StringComparison.Ordinal);
            if (scheme < 0)
            {
                return url;
            }
            int start = scheme + 3;
            int end = url.IndexOfAny(new[] { '/', '?', '#' }, start);
            if (end < 0)
            {
                end = url.Length;
            }
            string authority = url.Substring(start, end - start);
            string host = authority;
            string port = null;
            int colon = authority.LastIndexOf(':');
            if (colon >= 0 && !authority.EndsWith("]"))
            {
                host = authority.Substring(0, colon);
                port = authority.Substring(colon + 1);
            }
            string target;
            lock (sMap)
            {
                if (!sMap.TryGetValue(host, out target))
                {
                    return url;
                }
            }
            if (port != null && target.IndexOf(':') < 0)
            {
                target += ":" + port;
            }
            return url.Substring(0, start) + target + url.Substring(end);
        }
    }
}
