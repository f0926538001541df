#region Model


/// <summary>
///兑换码请求
/// </summary>
public class GetGiftReq: PlayerInfoCommand
{
    /// <summary>
    /// Minor 251 under the player-info base; the code is sent as a uint id, so it travels as a
    /// number rather than as a string.
    /// </summary>
    public const uint MIN_CMD = 251;
	public GetGiftReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///兑换码
	///</summary>
	public uint id;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        id = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(id);
    }
}
#endregion
