/// <summary>
/// 23-6多人副本玩家信息更新通知(16主)
/// </summary>
public class MulPVEPlayerInfoNotify : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 6;

    /// <summary>
    /// Null until Read runs or a caller sets it. Write turns a null array into count 0, so the
    /// count field is always present.
    /// </summary>
    public DungeonsPlayerInfo[] playerInfo;          //增加的玩家副本信息

    public MulPVEPlayerInfoNotify() : base()
    {
        minorCmd = MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        uint _playerInfo_Len = mCReadStream.ReadUInt();
        // The array length equals the received count, and each slot gets its own
        // DungeonsPlayerInfo filled by that object's Read. A count of 2 means two full player
        // records follow.
        playerInfo = new DungeonsPlayerInfo[_playerInfo_Len];
        for (int i = 0; i < _playerInfo_Len; i++)
        {
            DungeonsPlayerInfo msg = new DungeonsPlayerInfo();
            msg.Read(mCReadStream); // DungeonsPlayerInfo
            playerInfo[i] = msg;
        }
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        if (playerInfo != null)
        {
            uint _playerInfo_Len = (uint)playerInfo.Length;
            mCWriteStream.WriteUInt(_playerInfo_Len);
            for (int i = 0; i < _playerInfo_Len; i++)
            {
                // Entries must be non-null, because each entry's Write is called directly.
                playerInfo[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
    }
}
