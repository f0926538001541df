/// <summary>
/// Command with minor code 35 carrying no fields of its own; Read and Write handle only the base
/// part.
/// </summary>
public class JJCChangeEquipBeginReq : FriendMessageCommand
{
	public const uint MIN_CMD = 35;
	public JJCChangeEquipBeginReq ()
	{
		this.minorCmd = JJCChangeEquipBeginReq.MIN_CMD;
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
