/// <summary>
/// Nested record for a player in the main city, combining a Player3DInfo, a ulong dumpUid, a
/// FighterPos, a PartnerInfo, a ulong feastID and a uint weaponType. The three sub-records are
/// created in the constructor because Read and Write call them in place and need non-null
/// instances.
/// </summary>
public class MainCityPlayerAttrInfo : BaseMsg
{
	public Player3DInfo playerInfo;
	public ulong dumpUid;//对应的fightuid
	public FighterPos pos;
	public PartnerInfo partner;//伙伴属性
	public ulong feastID;
	public uint weaponType;

	public MainCityPlayerAttrInfo()
	{
		playerInfo = new Player3DInfo();
		pos = new FighterPos();
		partner = new PartnerInfo();
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		playerInfo.Read( mCReadStream );
		dumpUid = mCReadStream.ReadULong();
		pos.Read( mCReadStream );
		partner.Read( mCReadStream );
		feastID = mCReadStream.ReadULong();
		weaponType = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		playerInfo.Write( mCWriteStream );
		mCWriteStream.WriteULong( dumpUid );
		pos.Write( mCWriteStream );
		partner.Write( mCWriteStream );
		mCWriteStream.WriteULong( feastID );
		mCWriteStream.WriteUInt( weaponType );
	}
}
