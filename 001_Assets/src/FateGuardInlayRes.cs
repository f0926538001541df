//天命之匣装备或脱卸
public class FateGuardInlayRes : PlayerInfoCommand {

	public const uint MIN_CMD = 144;

	public FateGuardInfo fateGuard;
	public uint ret; //返回值0成功，1背包满 2天命之匣不存在 3达到装备上限或脱卸位置错误
    public uint pos; //位置(相对玩家装备是0开始, 相对容器是1开始)

	public FateGuardInlayRes(){
		this.minorCmd = MIN_CMD;
		// Created up front because Read fills it in place; it is read before ret, unlike
		// FateGuardDevourRes, where ret comes first.
		fateGuard = new FateGuardInfo ();
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
        fateGuard.Read(mCReadStream);
        // ret and pos follow the full nested record, so their position depends on how many
        // attributes that record carried.
        ret = mCReadStream.ReadUInt();
        pos = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
        fateGuard.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(this.pos);
    }
}
