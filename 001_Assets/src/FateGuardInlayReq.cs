//天命之匣装备或脱卸
public class FateGuardInlayReq : PlayerInfoCommand {

	public const uint MIN_CMD = 143;

    public uint inlayType; //1 装备  2 脱卸
    public uint pos; //位置(相对玩家装备是0开始, 相对容器是1开始)
    public ulong fateGuardUid; //天命之匣的uid

	public FateGuardInlayReq(){
		// The constructor fixes minorCmd to MIN_CMD, so instances need no further setup before
		// Write.
		this.minorCmd = MIN_CMD;
	}

	/// <summary>
	/// The order inlayType, pos, fateGuardUid must match Write exactly, since values are read by
	/// position only.
	/// </summary>
	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
        inlayType = mCReadStream.ReadUInt();
        pos = mCReadStream.ReadUInt();
        fateGuardUid = mCReadStream.ReadULong();
    }

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
        mCWriteStream.WriteUInt(inlayType);
        mCWriteStream.WriteUInt(pos);
        mCWriteStream.WriteULong(fateGuardUid);
    }
}
