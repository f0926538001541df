/// <summary>
/// Holds one contact entry: after the base data come jobID, a string name, avatarID and
/// communicationType, encoded and decoded in that order; no sub-command is set.
/// </summary>
public class CommunicationDetail : BaseMsg {
    public uint jobID;
    public string name;
    public uint avatarID;
    public uint communicationType;


    public CommunicationDetail () {
        // Starts name as an empty string so Write has a string to encode on an instance that was
        // never read.
        name = string.Empty;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        jobID = mCReadStream.ReadUInt ();
        name = mCReadStream.ReadString ();
        avatarID = mCReadStream.ReadUInt ();
        communicationType = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (jobID);
        mCWriteStream.WriteString (name);
        mCWriteStream.WriteUInt (avatarID);
        mCWriteStream.WriteUInt (communicationType);
    }
}
