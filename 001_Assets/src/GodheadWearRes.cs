/// <summary>
/// Reply with minor code 194 whose GodheadInfo comes before the uint ret, the reverse of the
/// operate reply. The constructor creates info so Read can fill it.
/// </summary>
public class GodheadWearRes : PlayerInfoCommand
{
    public const uint MIN_CMD = 194;
    public GodheadWearRes()
    {
        minorCmd = GodheadWearRes.MIN_CMD;
        info = new GodheadInfo();
    }
    public GodheadInfo info;
    public uint ret;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        info.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        info.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
    }
}
