/*
 * Base for friend-channel messages; its constructor fixes majorCmd at 9.
 */
#region Model


public class FriendMessageCommand: Message
{
    public const uint MAX_CMD = 9;
	public FriendMessageCommand()
	{
		majorCmd = 9;
	}

}
#endregion
