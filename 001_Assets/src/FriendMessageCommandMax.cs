/*
 * Minor command 90 under the friend major command, with no fields beyond whatever the base classes
 * serialize.
 */
#region Model


public class FriendMessageCommandMax: FriendMessageCommand
{
    public const uint MIN_CMD = 90;
	public FriendMessageCommandMax()
	{
		minorCmd = MIN_CMD;
	}



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
    }
}
#endregion
