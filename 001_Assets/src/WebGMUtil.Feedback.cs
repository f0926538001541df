/// <summary>
/// The feedback query of WebGMUtil, apart because CallBack (network part) is not in the build yet
/// (listed in build/excluded.txt until then).
/// </summary>
public partial class WebGMUtil
{
    /// <summary>Sends the player's feedback; the callback gets the reply's text, or null when none came.</summary>
    public void SendFeedbackMsg(string msg, CallBack callback)
    {
        StartCoroutine(Request(GetFS(FS_FEEDBACK) + Identity() + "&msg=" + System.Uri.EscapeDataString(msg),
            (text) => callback.Invoke(text), (error) => callback.Invoke(new object[] { null })));
    }
}
