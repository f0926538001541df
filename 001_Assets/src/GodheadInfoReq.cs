/// <summary>
/// Request with no body beyond the base header. Minor 189 is paired by number with GodheadInfoRes
/// at 190.
/// </summary>
public class GodheadInfoReq : PlayerInfoCommand
{
    public const uint MIN_CMD = 189;
    public GodheadInfoReq()
    {
        minorCmd = GodheadInfoReq.MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
    }
}
