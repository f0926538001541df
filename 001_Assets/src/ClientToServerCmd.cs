/// <summary>
/// Commands the client sends in a ClientFightInfo; the numbers are those of ServerMsgType.
/// </summary>
public enum ClientToServerCmd
{
    loadingProgress = ServerMsgType.ServerMsgType_Loading,
}
