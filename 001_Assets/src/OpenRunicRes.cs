/// <summary>
/// Reply with minor command 77 laid out as a RunicInfo record, ret, removeRunic and an EquipInfo
/// record. The two nested records are created in the constructor so Read fills them in place.
/// </summary>
public class OpenRunicRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 77u;
	
	
	public RunicInfo runic;
	public uint ret;
	public uint removeRunic;
	public EquipInfo equip;
	public OpenRunicRes():base()
	{
		this.minorCmd = MIN_CMD;
		this.runic = new RunicInfo();
		this.equip = new EquipInfo();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.runic.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.removeRunic = mCReadStream.ReadUInt();
		this.equip.Read(mCReadStream);
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.runic.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.removeRunic);
		this.equip.Write(mCWriteStream);
	}
}
