/// <summary>
/// Pairs a uint id with a uint status, written after the base message data and read back in the
/// same order; it sets no sub-command.
/// </summary>
public class CloseActiveInfo : BaseMsg {
    public uint id;
    public uint status;


    public CloseActiveInfo () {
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        id = mCReadStream.ReadUInt ();
        status = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (id);
        mCWriteStream.WriteUInt (status);
    }
}
