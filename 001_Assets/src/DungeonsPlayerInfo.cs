/// <summary>
/// A player in a dungeon: the player summary, then the fight attributes, each reading its own bytes.
/// </summary>
public class DungeonsPlayerInfo : BaseMsg
{
	public PlayerSimpleInfo playerInfo = new PlayerSimpleInfo();
	public FightAttrInfo fightinfo = new FightAttrInfo();

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerInfo.Read(mCReadStream);
		this.fightinfo.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.playerInfo.Write(mCWriteStream);
		this.fightinfo.Write(mCWriteStream);
	}
}
