#region Model


public class GemStonesInlayReq: PlayerInfoCommand
{
    public const uint MIN_CMD = 139;
	public GemStonesInlayReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///操作类型
	///<para>1 镶嵌</para>
	///<para>2 卸下</para>
	///<para>3 系统卸下</para>
	///</summary>
	public uint inlayType;

	///<summary>
	///装备 Pos
	///</summary>
	public uint equipPos;

	///<summary>
	///装备上镶嵌的魔晶 Solt
	///</summary>
	public uint equipGemSolt;

	///<summary>
	///想镶嵌的魔晶 Solt
	///</summary>
	public uint gemSolt;



    /// <summary>
    /// All four uints are sent for every inlayType, removal included, so unused slots still take
    /// space in the stream. inlayType comes first.
    /// </summary>
    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        inlayType = mCReadStream.ReadUInt();
        equipPos = mCReadStream.ReadUInt();
        equipGemSolt = mCReadStream.ReadUInt();
        gemSolt = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(inlayType);
        mCWriteStream.WriteUInt(equipPos);
        mCWriteStream.WriteUInt(equipGemSolt);
        mCWriteStream.WriteUInt(gemSolt);
    }
}
#endregion
