/// <summary>
/// Interface events handed to the Lua side by id (EventMgr.BrocastEvent).
/// </summary>
public enum CloseEvent
{
    /// <summary>A frame loaded for a tab has arrived; the event carries the frame's path.</summary>
    eFrameLoadComplete,
}
