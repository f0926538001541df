/*
 * Search query (major 9, minor 5) sending a uint player id followed by a string name.
 */
#region Model


public class FriendSearchReq: FriendMessageCommand
{
    public const uint MIN_CMD = 5;
	public FriendSearchReq()
	{
		minorCmd = MIN_CMD;
		// Starts non-null, so an instance written without a name still passes a string to
		// WriteString.
		playerName = string.Empty;
	}

	///<summary>
	///玩家ID
	///</summary>
	public uint playerId;

	///<summary>
	///玩家名
	///</summary>
	public string playerName;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        playerId = mCReadStream.ReadUInt();
        playerName = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(playerId);
        mCWriteStream.WriteString(playerName);
    }
}
#endregion
