/// <summary>
/// Login-group command with minor code 4 whose body after the message header is one ushort index.
/// </summary>
public class LoginUser : LoginCommand
{
	public const uint MIN_CMD = 4;

	public ushort index;

	public LoginUser()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		index = mCReadStream.ReadUShort();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUShort( index );
	}
}
