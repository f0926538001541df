/// <summary>
/// Nested record that pairs a uint index with a count-prefixed list of DropItem records.
/// </summary>
public class MonsterInvadeDrop : BaseMsg
{
	public uint index;	///< 序列ID
	public DropItem[] drop;	///< 拾取物

	public MonsterInvadeDrop()
	{
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		index = mCReadStream.ReadUInt();
		uint dropLen=mCReadStream.ReadUInt();
		drop = new DropItem[dropLen];
		for (int i=0; i<(int)dropLen; i++)
		{
			DropItem dropVal = new DropItem();
			dropVal.Read( mCReadStream );
			drop[i] = dropVal;
		}
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( index );
		// A null drop list is written as count 0 and reads back as an empty array, so null and
		// empty look the same in the stream.
		if (null != drop)
		{
			uint dropLen = (uint)(drop.Length);
			mCWriteStream.WriteUInt( dropLen);
			for (int i=0; i<(int)dropLen; i++)
			{
				drop[i].Write( mCWriteStream );
			}
		}
		else
		{
			mCWriteStream.WriteUInt( 0 );
		}
	}
}
