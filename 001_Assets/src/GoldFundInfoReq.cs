/// <summary>
/// Request with minor code 172 that adds no fields. Its Read and Write only pass the stream to the
/// base class.
/// </summary>
public class GoldFundInfoReq : PlayerInfoCommand
{
    public const uint MIN_CMD = 172;
    public GoldFundInfoReq()
    {
        minorCmd = GoldFundInfoReq.MIN_CMD;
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
