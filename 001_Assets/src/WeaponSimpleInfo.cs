/// <summary>
/// One equipped weapon: weaponId, weaponLevel and weaponStar, in that order on the wire.
/// </summary>
public class WeaponSimpleInfo : BaseMsg
{
	public uint weaponId;
	public uint weaponLevel;
	public uint weaponStar;

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.weaponId = mCReadStream.ReadUInt();
		this.weaponLevel = mCReadStream.ReadUInt();
		this.weaponStar = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.weaponId);
		mCWriteStream.WriteUInt(this.weaponLevel);
		mCWriteStream.WriteUInt(this.weaponStar);
	}
}
