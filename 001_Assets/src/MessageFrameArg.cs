/// <summary>
/// What the message box (UIManager.OpenMessageFrame) shows: type, title, text, one or two buttons
/// with their labels, and the method each button calls.
/// </summary>
public class MessageFrameArg
{
    public int m_type;
    public string m_title;
    public string m_content;
    public string m_btn_ok_text;
    public string m_btn_cancel_text;
    public int m_btn_count;
    public CallBack m_ok;
    public CallBack m_cancel;
}
