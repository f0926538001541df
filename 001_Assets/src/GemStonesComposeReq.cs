/*
 * Compose request (minor 258) sending four uint values in a fixed order: equipment position, gem
 * slot on that equipment, material id and client type.
 */
#region Model


public class GemStonesComposeReq: PlayerInfoCommand
{
    public const uint MIN_CMD = 258;
	public GemStonesComposeReq()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///装备 Pos
	///</summary>
	public uint equipPos;

	///<summary>
	///装备上镶嵌的魔晶 Solt
	///</summary>
	public uint equipGemSolt;

	///<summary>
	///合成材料
	///</summary>
	public uint composeId;

	///<summary>
	///0：战斗 1：锤子
	///</summary>
	public uint clientType;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        // Read mirrors Write field for field; the four values carry no length or tag, so only
        // their position identifies them.
        equipPos = mCReadStream.ReadUInt();
        equipGemSolt = mCReadStream.ReadUInt();
        composeId = mCReadStream.ReadUInt();
        clientType = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(equipPos);
        mCWriteStream.WriteUInt(equipGemSolt);
        mCWriteStream.WriteUInt(composeId);
        mCWriteStream.WriteUInt(clientType);
    }
}
#endregion
