/// <summary>
/// One mail entry: five uints for the mail id, the attached item and the remaining time, then the
/// title, content and sendName strings, read and written in the same order.
/// </summary>
public class MailInfo : BaseMsg
{
	public uint mailId;
	public uint itemType;
	public uint itemId;
	public uint itemCount;
	public uint leftTime;
	public string title;
	public string content;
	public string sendName;

	public MailInfo()
	{
		// The strings start empty so that a mail built in code can be written without setting
		// them; the uint fields keep their default of 0.
		title = string.Empty;
		content = string.Empty;
		sendName = string.Empty;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		mailId = mCReadStream.ReadUInt();
		itemType = mCReadStream.ReadUInt();
		itemId = mCReadStream.ReadUInt();
		itemCount = mCReadStream.ReadUInt();
		leftTime = mCReadStream.ReadUInt();
		title = mCReadStream.ReadString();
		content = mCReadStream.ReadString();
		sendName = mCReadStream.ReadString();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( mailId );
		mCWriteStream.WriteUInt( itemType );
		mCWriteStream.WriteUInt( itemId );
		mCWriteStream.WriteUInt( itemCount );
		mCWriteStream.WriteUInt( leftTime );
		mCWriteStream.WriteString( title );
		mCWriteStream.WriteString( content );
		mCWriteStream.WriteString( sendName );
	}
}
