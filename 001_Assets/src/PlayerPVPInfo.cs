/// <summary>
/// Pairs a nested Player3DInfo with a score; Read and Write handle the base part, then the nested
/// player, then the score, so both orders must stay in step.
/// </summary>
public class PlayerPVPInfo : BaseMsg {
	public Player3DInfo playerInfo;
	public uint score;

	public PlayerPVPInfo () {
		playerInfo = new Player3DInfo ();
	}

	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		playerInfo.Read (mCReadStream);
		score = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		playerInfo.Write (mCWriteStream);
		mCWriteStream.WriteUInt (score);
	}
}
