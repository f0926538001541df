/// <summary>
/// A tip for UIManager.AddTips: the text shown.
/// </summary>
public class MessageArg
{
    public string m_Contents;
}
