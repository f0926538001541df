/// <summary>
/// Maps a uint clientUid to a 64-bit serverUid; the second field uses ReadULong and WriteULong, so
/// both sides must agree on its wider size. No sub-command is set.
/// </summary>
public class CreateNpcClientKey : BaseMsg {
    public uint clientUid;
    public ulong serverUid;


    public CreateNpcClientKey () {
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        clientUid = mCReadStream.ReadUInt ();
        serverUid = mCReadStream.ReadULong ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (clientUid);
        mCWriteStream.WriteULong (serverUid);
    }
}
