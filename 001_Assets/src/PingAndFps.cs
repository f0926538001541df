/// <summary>
/// One ping (round trip in ms) and frame rate report of a fighter.
/// </summary>
public class PingAndFps
{
    public long Ping;
    public uint Fps;
}
