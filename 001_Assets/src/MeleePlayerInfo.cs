/// <summary>
/// Per-player melee record laid out as playerID, ulong fightUID, score, bigBoxNumber,
/// littleBoxNumber, ulong time and killNumber, read and written in exactly that order. Two fields
/// are ulong and the rest are uint, so the widths must match the sender's layout or every later
/// field is misread.
/// </summary>
public class MeleePlayerInfo : BaseMsg
{
	public uint playerID;///角色ID
	public ulong fightUID;
	public uint score;
	public uint bigBoxNumber;
	public uint littleBoxNumber;
	public ulong time;
	public uint killNumber;
	public MeleePlayerInfo()
	{
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		playerID = mCReadStream.ReadUInt();
		fightUID = mCReadStream.ReadULong();
		score = mCReadStream.ReadUInt();
		bigBoxNumber = mCReadStream.ReadUInt();
		littleBoxNumber = mCReadStream.ReadUInt();
		time = mCReadStream.ReadULong();
		killNumber = mCReadStream.ReadUInt();
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( playerID );
		mCWriteStream.WriteULong( fightUID );
		mCWriteStream.WriteUInt( score );
		mCWriteStream.WriteUInt( bigBoxNumber );
		mCWriteStream.WriteUInt( littleBoxNumber );
		mCWriteStream.WriteULong( time );
		mCWriteStream.WriteUInt(killNumber);
	}
}
