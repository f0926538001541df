/// <summary>
/// Record of two uints, Id then Status, handled after the base part. It is used as the list element
/// of the gold fund reply.
/// </summary>
public class GoldFundInfo : BaseMsg
{
    public uint Id;
    public uint Status;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        Id = mCReadStream.ReadUInt();
        Status = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(Id);
        mCWriteStream.WriteUInt(Status);
    }
}
