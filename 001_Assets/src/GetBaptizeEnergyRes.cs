/*
 * Reply with minor 43 carrying a single uint, baptizeenergy, placed right after the base header on
 * both read and write.
 */
#region Model


public class GetBaptizeEnergyRes: PlayerInfoCommand
{
    public const uint MIN_CMD = 43;
	public GetBaptizeEnergyRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///洗礼精魄
	///</summary>
	public uint baptizeenergy;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        baptizeenergy = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(baptizeenergy);
    }
}
#endregion
