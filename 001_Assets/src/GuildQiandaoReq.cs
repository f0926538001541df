/// <summary>
/// Guild request with minor code 59 carrying one uint, qiandaoType, after the base part.
/// </summary>
public class GuildQiandaoReq : GuildMessageCommand
{
    public const uint MIN_CMD = 59;
    public GuildQiandaoReq()
    {
        minorCmd = GuildQiandaoReq.MIN_CMD;
    }
    public uint qiandaoType;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        qiandaoType = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(qiandaoType);
    }
}
