/// <summary>
/// Carries a result code and a list of dropped items after the base class's fields. Read and Write
/// use the same order (ret, then a count, then the items), and each DropItem reads and writes
/// itself from the shared stream.
/// </summary>
public class LifeSkillOperationRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 238;

	public uint ret;

	public DropItem[] items;

	public LifeSkillOperationRes()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt();
		uint itemsLen=mCReadStream.ReadUInt();
		items = new DropItem[itemsLen];
		for (int i=0; i<(int)itemsLen; i++)
		{
			DropItem itemsVal = new DropItem();
			itemsVal.Read( mCReadStream );
			items[i] = itemsVal;
		}
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );
		mCWriteStream.WriteUInt( ret );
		// A null items array is sent as count 0, so after a round trip it comes back as an empty
		// array.
		if (null != items)
		{
			uint itemsLen = (uint)(items.Length);
			mCWriteStream.WriteUInt( itemsLen);
			for (int i=0; i<(int)itemsLen; i++)
			{
				items[i].Write( mCWriteStream );
			}
		}
		else
		{
			mCWriteStream.WriteUInt( 0 );
		}
	}
}
