/// <summary>
/// One reward tier inside a limited-time activity, laid out as sudId, value, a count-prefixed
/// DropItem list in Reward, condition, and then a second count-prefixed DropItem list in items.
/// Both lists share the DropItem layout, so only their position in the stream tells them apart.
/// Read and Write must keep Reward before condition and items after it.
/// </summary>
public class LimitActiveReward : BaseMsg
{
	public uint sudId;
	public uint value;
	public DropItem[] Reward;
	public uint condition;
	public DropItem[] items;

	public LimitActiveReward()
	{
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		sudId = mCReadStream.ReadUInt();
		value = mCReadStream.ReadUInt();
		uint RewardLen=mCReadStream.ReadUInt();
		Reward = new DropItem[RewardLen];
		for (int i=0; i<(int)RewardLen; i++)
		{
			DropItem RewardVal = new DropItem();
			RewardVal.Read( mCReadStream );
			Reward[i] = RewardVal;
		}
		condition = mCReadStream.ReadUInt();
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

		mCWriteStream.WriteUInt( sudId );
		mCWriteStream.WriteUInt( value );
		// Either list may be null here; it goes out as count 0 and reads back as an empty array.
		if (null != Reward)
		{
			uint RewardLen = (uint)(Reward.Length);
			mCWriteStream.WriteUInt( RewardLen);
			for (int i=0; i<(int)RewardLen; i++)
			{
				Reward[i].Write( mCWriteStream );
			}
		}
		else
		{
			mCWriteStream.WriteUInt( 0 );
		}
		mCWriteStream.WriteUInt( condition );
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
