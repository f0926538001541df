/// <summary>
/// Request with minor code 193 carrying a uint pos followed by a ulong godheadID. Read and Write
/// keep that order after the base part.
/// </summary>
public class GodheadWearReq : PlayerInfoCommand
{
    public const uint MIN_CMD = 193;
    public GodheadWearReq()
    {
        minorCmd = GodheadWearReq.MIN_CMD;
    }
    public uint pos;
    public ulong godheadID;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        pos = mCReadStream.ReadUInt();
        godheadID = mCReadStream.ReadULong();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(pos);
        mCWriteStream.WriteULong(godheadID);
    }
}
