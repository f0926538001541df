//吞噬天命之匣
public class FateGuardDevourRes : PlayerInfoCommand {

	public const uint MIN_CMD = 153;

	public uint ret;
	public FateGuardInfo fateGuardInfo;

	public FateGuardDevourRes(){
		this.minorCmd = MIN_CMD;
		// Created here because Read fills this object in place rather than replacing it; setting
		// it to null makes both Read and Write throw.
		fateGuardInfo = new FateGuardInfo ();
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
        ret = mCReadStream.ReadUInt();
        fateGuardInfo.Read(mCReadStream);
    }

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        fateGuardInfo.Write(mCWriteStream);
    }
}
