/// <summary>
/// Serializes a FriendMessageCommand with minorCmd 43 that holds two uints after the base fields,
/// fightRank followed by levelRank. Swapping their order in either method would swap the two values
/// on the other side.
/// </summary>
public class GetPersonRankRes : FriendMessageCommand
{
	public new const uint MIN_CMD = 43;
	public uint fightRank;
	public uint levelRank;
	public GetPersonRankRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.fightRank = mCReadStream.ReadUInt();
		this.levelRank = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.fightRank);
		mCWriteStream.WriteUInt(this.levelRank);
	} // end of Write()
} // end of GetPersonRankRes
