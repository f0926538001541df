/// <summary>
/// Command with minor code 38 that wraps one PartnerTeamInfo, built in the constructor and filled
/// in place by Read after the base part.
/// </summary>
public class JJCChangeEquipSaveRes : FriendMessageCommand
{
	public const uint MIN_CMD = 38;
	public PartnerTeamInfo partnerteams;
	public JJCChangeEquipSaveRes ()
	{
		this.minorCmd = JJCChangeEquipSaveRes.MIN_CMD;
		this.partnerteams = new PartnerTeamInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.partnerteams.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		this.partnerteams.Write (mCWriteStream);
	}
}
