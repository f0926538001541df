/// <summary>
/// Guild request under sub-command 76 carrying preType and subType as uints, then one DropItem that
/// encodes itself. The item is created in the constructor, so Read can decode into it and Write has
/// an object to encode.
/// </summary>
public class CollectGuildGoodsReq : GuildMessageCommand {
    public const uint MIN_CMD = 76;

    public uint preType;
    public uint subType;
    public DropItem item;


    public CollectGuildGoodsReq () {
        minorCmd = MIN_CMD;
        item = new DropItem();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        preType = mCReadStream.ReadUInt ();
        subType = mCReadStream.ReadUInt ();
        item.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (preType);
        mCWriteStream.WriteUInt (subType);
        item.Write (mCWriteStream);
    }
}
