#region Model


/// <summary>
///广播兑换码进度
/// </summary>
public class GetGiftInfo: PlayerInfoCommand
{
    /// <summary>
    /// Minor 253 under the player-info base, carrying one uint, value, which GetGiftRes also sends
    /// after its result code.
    /// </summary>
    public const uint MIN_CMD = 253;
	public GetGiftInfo()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///已领取个数
	///</summary>
	public uint value;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        value = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(value);
    }
}
#endregion
