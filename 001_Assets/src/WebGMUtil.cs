using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using Assets.Scripts.Upgrade;
using LitJson;
using SimpleFramework;
using UnityEngine;

/// <summary>
/// Queries to the GM web server (api.php). Each query is URL + GetFS(code) + its own arguments; the
/// code (fs) names the query. Replies are JSON with a numeric "code", 0 meaning success.
/// </summary>
public class WebGMUtil : MonoBehaviour
{
    public const int FS_SERVERLIST = 1000;
    public const int FS_GONGGAO = 2000;
    public const int FS_FEEDBACK = 3000;
    public const int FS_TUTORIAL = 4000;

    public static WebGMUtil Instance;

    public int Platform;
    public int SID;
    /// <summary>The api.php address, ending in '?'; config.txt's GMServerURL.</summary>
    public string URL;
    /// <summary>The notice page the last GetGongGao got.</summary>
    public string GongGaoURL = string.Empty;
    /// <summary>True once a notice address has been got.</summary>
    public bool getGongGao;

    void Awake()
    {
        Instance = this;
        URL = UpgradeConfig.GMServerURL;
    }

    public static string GetFS(int fs)
    {
        return "fs=" + fs;
    }

    public static string GetIOSAudite()
    {
        return "&type=" + UpgradeConfig.IOSAuditeType;
    }

    public static string GetAndroidAudite()
    {
        return "&type=" + UpgradeConfig.AndroidAuditeType;
    }

    public static string GetUpdateAudite()
    {
        return "&type=" + UpgradeConfig.UpdateAndroidAuditeType;
    }

    /// <summary>Lower-case hex MD5 of the UTF-8 text.</summary>
    public static string GetMD5(string text)
    {
        using (MD5 md5 = MD5.Create())
        {
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }

    /// <summary>Gets the notice page address into GongGaoURL; the callback gets the reply's code, -1 when no reply came.</summary>
    public void GetGongGao(Action<int> callback)
    {
        StartCoroutine(Request(GetFS(FS_GONGGAO) + Identity(), (text) =>
        {
            JsonData jd = JsonMapper.ToObject(text);
            int code = int.Parse(jd["code"].ToString());
            if (code == 0)
            {
                GongGaoURL = jd["url"].ToString();
                getGongGao = true;
            }
            callback(code);
        }, (error) => callback(-1)));
    }

    /// <summary>The server list as the reply's text; isTest asks for the test servers. Both callbacks get isTest back.</summary>
    public void GetServerList(Action<string, bool> success, Action<string, bool> fail, bool isTest)
    {
        StartCoroutine(Request(GetFS(FS_SERVERLIST) + Identity() + "&test=" + (isTest ? 1 : 0),
            (text) => success(text, isTest), (error) => fail(error, isTest)));
    }

    /// <summary>Reports a tutorial step; the reply is not waited for.</summary>
    public void SendTutorial(int step, int state)
    {
        StartCoroutine(Request(GetFS(FS_TUTORIAL) + Identity() + "&step=" + step + "&state=" + state, null, null));
    }

    /// <summary>Sends the player's feedback; the callback gets the reply's text, or null when none came.</summary>
    public void SendFeedbackMsg(string msg, CallBack callback)
    {
        StartCoroutine(Request(GetFS(FS_FEEDBACK) + Identity() + "&msg=" + System.Uri.EscapeDataString(msg),
            (text) => callback.Invoke(text), (error) => callback.Invoke(new object[] { null })));
    }

    private string Identity()
    {
        return "&sid=" + SID + "&platform=" + Platform;
    }

    private IEnumerator Request(string query, Action<string> success, Action<string> fail)
    {
        WWW www = new WWW(URL + query);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            if (success != null)
            {
                success(www.text);
            }
        }
        else
        {
            LogManager.Debug.LogError("GM query failed: " + query + " " + www.error);
            if (fail != null)
            {
                fail(www.error);
            }
        }
        www.Dispose();
    }
}
