/// <summary>
/// Request with minor command 30 carrying one unsigned shoptype, which both methods handle after
/// the base class fields.
/// </summary>
public class OpenMagicShopReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 30u;
	
	
	public uint shoptype;
	public OpenMagicShopReq():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.shoptype = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.shoptype);
	}
}
