/// <summary>
/// A special monster move from the server (round in, or left/right to a role) kept until its
/// monster is loaded; the path's points are in its data.
/// </summary>
public class ServerSpeMoveData
{
    public ClientFightInfo Info;
    public bool RoundIn;
}
