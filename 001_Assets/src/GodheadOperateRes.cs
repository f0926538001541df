/// <summary>
/// Reply with minor code 196: a uint ret, then one GodheadInfo that the constructor creates so Read
/// can fill it in place.
/// </summary>
public class GodheadOperateRes : PlayerInfoCommand
{
    public const uint MIN_CMD = 196;
    public GodheadOperateRes()
    {
        minorCmd = GodheadOperateRes.MIN_CMD;
        info = new GodheadInfo();
    }
    public uint ret;
    public GodheadInfo info;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        info.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        info.Write(mCWriteStream);
    }
}
