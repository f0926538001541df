//天命之匣结构
public class FateGuardInfo : BaseMsg {

	public ulong uid;
    public uint itemType;
    public uint itemId;
    public uint level;
    public uint exp;
    public uint allExp;
    public uint solt;

    /// <summary>
    /// Null until Read runs; Read always replaces it with an array of the received length, possibly
    /// empty.
    /// </summary>
    public MagicAttrInfo[] attr;

    public FateGuardInfo(){

	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
        // The seven scalar fields come in a fixed order, uid as a ulong and the rest as uints, and
        // Write emits them in the same order.
        uid = mCReadStream.ReadULong();
        itemType = mCReadStream.ReadUInt();
        itemId = mCReadStream.ReadUInt();
        level = mCReadStream.ReadUInt();
        exp = mCReadStream.ReadUInt();
        allExp = mCReadStream.ReadUInt();
        solt = mCReadStream.ReadUInt();
        // The attribute count follows solt directly, and each MagicAttrInfo then reads its own
        // fields in turn.
        uint attrLength = mCReadStream.ReadUInt();
        attr = new MagicAttrInfo[attrLength];
        for (int i = 0; i < attrLength; ++i){
            MagicAttrInfo tempInfo = new MagicAttrInfo();
            tempInfo.Read(mCReadStream);
            attr[i] = tempInfo;
        }
    }

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
        mCWriteStream.WriteULong(uid);
        mCWriteStream.WriteUInt(itemType);
        mCWriteStream.WriteUInt(itemId);
        mCWriteStream.WriteUInt(level);
        mCWriteStream.WriteUInt(exp);
        mCWriteStream.WriteUInt(allExp);
        mCWriteStream.WriteUInt(solt);
        // A null attr is sent as count 0, so a reader still finds the count it expects at this
        // position.
        if (attr != null) {
            uint attrLength = (uint)attr.Length;
            mCWriteStream.WriteUInt(attrLength);
            for (int i = 0; i < attrLength; ++i){
                attr[i].Write(mCWriteStream);
            }
        }
        else {
            mCWriteStream.WriteUInt(0);
        }
    }
}
