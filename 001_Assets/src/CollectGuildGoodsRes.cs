/// <summary>
/// Reply under sub-command 77 that carries preType and subType, adds ret, and ends with a DropItem
/// built in the constructor.
/// </summary>
public class CollectGuildGoodsRes : GuildMessageCommand {
    public const uint MIN_CMD = 77;

    public uint preType;
    public uint subType;
    public uint ret;
    public DropItem item;


    public CollectGuildGoodsRes () {
        minorCmd = MIN_CMD;
        item = new DropItem();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        preType = mCReadStream.ReadUInt ();
        subType = mCReadStream.ReadUInt ();
        // ret sits between the type pair and the item, so its position must match on both sides;
        // the item is decoded into the existing instance rather than a new one.
        ret = mCReadStream.ReadUInt ();
        item.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (preType);
        mCWriteStream.WriteUInt (subType);
        mCWriteStream.WriteUInt (ret);
        item.Write (mCWriteStream);
    }
}
