// Stand-in for the GM web server (api.php): a plain HTTP server on 127.0.0.1 answering the queries by
// their fs code from a versions file read on each request. A line "<fs> <code> [<type>:<version> ...]"
// gives that query's reply {"code":<code>,"data":[{"type":..,"version":".."},...]}; '#' starts a
// comment. A field "url=<address>" adds "url":"<address>" to the reply (the notice query 2000 reads it).
// A query the file does not list gets code 1 and no data. Not the GM server.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

public class GmWebServer : IDisposable
{
    private readonly HttpListener mListener = new HttpListener();
    private readonly string mVersionsFile;

    public GmWebServer(string versionsFile, int port)
    {
        mVersionsFile = versionsFile;
        mListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        mListener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public static void Main(string[] args)
    {
        string file = args.Length > 0 ? args[0] : "versions.txt";
        int port = args.Length > 1 ? int.Parse(args[1]) : 18080;
        using (new GmWebServer(file, port))
        {
            Console.WriteLine("GM web stand-in on 127.0.0.1:" + port + ", versions from " + Path.GetFullPath(file));
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>The reply to the query with this fs code.</summary>
    public string Reply(string fs)
    {
        foreach (string raw in File.ReadAllLines(mVersionsFile))
        {
            string line = raw.Split('#')[0].Trim();
            string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length < 2 || f[0] != fs)
            {
                continue;
            }
            StringBuilder data = new StringBuilder();
            string url = string.Empty;
            for (int i = 2; i < f.Length; i++)
            {
                if (f[i].StartsWith("url="))
                {
                    url = ",\"url\":\"" + f[i].Substring(4) + "\"";
                    continue;
                }
                string[] tv = f[i].Split(new[] { ':' }, 2);
                data.Append(data.Length > 0 ? "," : "").Append("{\"type\":").Append(int.Parse(tv[0]))
                    .Append(",\"version\":\"").Append(tv[1]).Append("\"}");
            }
            return "{\"code\":" + int.Parse(f[1]) + url + ",\"data\":[" + data + "]}";
        }
        return "{\"code\":1,\"data\":[]}";
    }

    private void Serve()
    {
        while (mListener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = mListener.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            byte[] body = Encoding.UTF8.GetBytes(Reply(context.Request.QueryString["fs"] ?? string.Empty));
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    public void Dispose()
    {
        mListener.Close();
    }
}
