using SimpleFramework;

/// <summary>
/// Sends the fight messages of server battles (team copies, melee, runtime PVP) to the server.
/// </summary>
public class ServerBattle : TSingle<ServerBattle>
{
    /// <summary>
    /// One fight event, in a ClientMsgFightReq of its own.
    /// </summary>
    public void SendToSever(ClientFightInfo info)
    {
        ClientMsgFightReq req = new ClientMsgFightReq();
        req.dataInfo.Add(info);
        SendToSever(req);
    }

    public void SendToSever(Message msg)
    {
        LuaHelper.GetNetManager.SendMessage(msg);
    }

    /// <summary>
    /// The server battle ends. Each fight message went out at once over the game connection,
    /// which is not this class's and stays open, so nothing is held here to release.
    /// </summary>
    public void Dispose()
    {
    }
}
