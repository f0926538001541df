/// <summary>
/// Common command header: after whatever BaseMsg reads, it reads and writes majorCmd, minorCmd and
/// type as uints. Subclass constructors preset majorCmd and minorCmd, but Read overwrites them with
/// whatever the stream holds.
/// </summary>
public class Message : BaseMsg
{
	public uint majorCmd;
	public uint minorCmd;
	public uint type;

	public Message()
	{
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		majorCmd = mCReadStream.ReadUInt();
		minorCmd = mCReadStream.ReadUInt();
		type = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( majorCmd );
		mCWriteStream.WriteUInt( minorCmd );
		mCWriteStream.WriteUInt( type );
	}
}
