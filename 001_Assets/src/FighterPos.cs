/// <summary>
/// 战斗者位置信息
/// </summary>
public class FighterPos : BaseMsg {

	public ulong uid;
	public MapPos pos;

	public FighterPos(){
		// Created in the constructor since Read and Write call pos directly; uid precedes it on
		// the stream in both directions.
		pos = new MapPos ();
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		uid = mCReadStream.ReadULong();
		pos.Read (mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteULong(uid);
		pos.Write (mCWriteStream);
	}
}
