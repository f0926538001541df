/*
 * Search reply (minor 6): a FriendReqInfo record followed by the uint result code.
 */
#region Model


public class FriendSearchRes: FriendMessageCommand
{
    public const uint MIN_CMD = 6;
	public FriendSearchRes()
	{
		minorCmd = MIN_CMD;
		playerInfo = new FriendReqInfo();
	}

	///<summary>
	///搜索结果
	///</summary>
	public FriendReqInfo playerInfo;

	///<summary>
	///值
	///<para>0：不存在</para>
	///<para>1：存在</para>
	///<para>2：自己</para>
	///</summary>
	public uint ret;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        // The record is always on the wire, whatever ret says, and is decoded before ret, so the
        // result code cannot be read first.
        playerInfo.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        playerInfo.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
    }
}
#endregion
