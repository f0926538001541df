/// <summary>
/// A plain pair of uints, type then value, encoded after the base data; unlike the command classes
/// it sets no sub-command.
/// </summary>
public class ConditionInfo : BaseMsg {
    public uint type;
    public uint value;


    public ConditionInfo () {
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        type = mCReadStream.ReadUInt ();
        value = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (type);
        mCWriteStream.WriteUInt (value);
    }
}
