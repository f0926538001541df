/*
 * Inlay reply (minor 140), laid out like the compose reply: EquipGridInfo first, then the uint
 * result.
 */
#region Model


public class GemStonesInlayRes: PlayerInfoCommand
{
    public const uint MIN_CMD = 140;
	public GemStonesInlayRes()
	{
		minorCmd = MIN_CMD;
		equip = new EquipGridInfo();
	}

	///<summary>
	///操作之后装备信息
	///</summary>
	public EquipGridInfo equip;

	///<summary>
	///返回结果
	///</summary>
	public uint ret;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        // equip must be non-null before Read; the constructor sets it, unless a caller later
        // replaces it with null.
        equip.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        equip.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
    }
}
#endregion
