/// <summary>
/// Guild request with minor code 61 carrying one uint, index, after the base part.
/// </summary>
public class GuildQiandaoRewardReq : GuildMessageCommand
{
    public const uint MIN_CMD = 61;
    public GuildQiandaoRewardReq()
    {
        minorCmd = GuildQiandaoRewardReq.MIN_CMD;
    }
    public uint index;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        index = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(index);
    }
}
