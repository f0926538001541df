//天命之匣十连抽结果
public class FateCUTRes : PlayerInfoCommand {

	/// <summary>
	/// The constructor assigns this to minorCmd, so every new instance carries it without the
	/// caller setting it.
	/// </summary>
	public const uint MIN_CMD = 213;

	public uint ret;
	/// <summary>
	/// Null until Read runs; Read always replaces it with a new array, which is empty when the
	/// count is 0.
	/// </summary>
	public FateCUTInfo[] infos;
	public uint free;
	public uint cutCount;
	public uint exp;
	public uint level;
	public uint cutType; //抽卡类型  1 免费  2 天命之匣十连抽

	public FateCUTRes(){
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
        ret = mCReadStream.ReadUInt();
        // The element count comes before the elements, and Write emits the same prefix, so a
        // two-element array round-trips as count 2 followed by two FateCUTInfo records.
        uint infosLength = mCReadStream.ReadUInt();
        infos = new FateCUTInfo[infosLength];
        for (int i = 0; i < infosLength; ++i){
            FateCUTInfo tempInfo = new FateCUTInfo();
            tempInfo.Read(mCReadStream);
            infos[i] = tempInfo;
        }
        free = mCReadStream.ReadUInt();
        cutCount = mCReadStream.ReadUInt();
        exp = mCReadStream.ReadUInt();
        level = mCReadStream.ReadUInt();
        cutType = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        // A null array is sent as count 0 and reads back as an empty array, not null; every
        // element must be non-null or its Write call throws.
        if (infos != null) {
            uint infosLength = (uint)infos.Length;
            mCWriteStream.WriteUInt(infosLength);
            for (int i = 0; i < infosLength; ++i){
                infos[i].Write(mCWriteStream);
            }
        }
        else {
            mCWriteStream.WriteUInt(0);
        }
        mCWriteStream.WriteUInt(free);
        mCWriteStream.WriteUInt(cutCount);
        mCWriteStream.WriteUInt(exp);
        mCWriteStream.WriteUInt(level);
        mCWriteStream.WriteUInt(cutType);
    }
}
