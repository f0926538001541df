/// <summary>
/// Command with minor code 36 wrapping one PartnerTeamInfo. The object is created in the
/// constructor so Read fills an existing object after the base part.
/// </summary>
public class JJCChangeEquipBeginRes : FriendMessageCommand
{
	public const uint MIN_CMD = 36;
	public PartnerTeamInfo partnerteams;
	public JJCChangeEquipBeginRes ()
	{
		this.minorCmd = JJCChangeEquipBeginRes.MIN_CMD;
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
