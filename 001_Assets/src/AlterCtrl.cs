using UnityEngine;

/// <summary>
/// The start's message box, on the StartMsgBox prefab that GlobalGenerator loads from the entry
/// bundle. The last message shown is kept in Message.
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
        gameObject.SetActive(show);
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
