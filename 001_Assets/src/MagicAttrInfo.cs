/// <summary>
/// Nested attribute record made of a one-byte type followed by five uints (key, value, level, id,
/// isLock). Read and Write use the same order, and type is the only field narrower than a uint.
/// </summary>
public class MagicAttrInfo : BaseMsg
{
	public byte type;
	public uint key; //属性id
	public uint value; //会随着  level 改变
	public uint level;
	public uint id;
	public uint isLock;

	public MagicAttrInfo()
	{
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		type = mCReadStream.ReadByte();
		key = mCReadStream.ReadUInt();
		value = mCReadStream.ReadUInt();
		level = mCReadStream.ReadUInt();
		id = mCReadStream.ReadUInt();
		isLock = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteByte( type );
		mCWriteStream.WriteUInt( key );
		mCWriteStream.WriteUInt( value );
		mCWriteStream.WriteUInt( level );
		mCWriteStream.WriteUInt( id );
		mCWriteStream.WriteUInt( isLock );
	}
}
