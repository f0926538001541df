using UnityEngine;

/// <summary>
/// The start's message box. It sits on the start scene's object and shows its messages in the
/// StartMsgBox child that GlobalGenerator loads there; the last message is kept in Message.
/// </summary>
public class AlterCtrl : MonoBehaviour
{
    public static AlterCtrl Instance;

    /// <summary>The message shown last; empty before the first.</summary>
    public string Message = string.Empty;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>Shows or hides the message box.</summary>
    public void SetView(bool show)
    {
        Transform box = transform.Find("StartMsgBox");
        if (box != null)
        {
            box.gameObject.SetActive(show);
        }
    }

    /// <summary>Shows a message that stops the start.</summary>
    public void OnStartMessage(string text)
    {
        Message = text;
        Debug.LogError(text);
        SetView(true);
    }

    /// <summary>Tells the player this package is too old and must be updated.</summary>
    public void ForceUpdateVersion()
    {
        OnStartMessage(UILanguageScript.Instance.GetKey("globalgen_forceupdate"));
    }
}
