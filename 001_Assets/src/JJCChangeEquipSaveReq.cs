/// <summary>
/// Command with minor code 37 and no payload; Read and Write touch only the base part.
/// </summary>
public class JJCChangeEquipSaveReq : FriendMessageCommand
{
	public const uint MIN_CMD = 37;
	public JJCChangeEquipSaveReq ()
	{
		this.minorCmd = JJCChangeEquipSaveReq.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
	}
}
