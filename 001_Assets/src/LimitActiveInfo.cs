/// <summary>
/// Describes one limited-time activity as a nested record with no command header of its own. It
/// holds five uint fields, a count-prefixed uint list, a count-prefixed list of LimitActiveReward
/// records, two more uints and a count-prefixed list of ConditionInfo records. Read and Write walk
/// these in exactly the same order. Each nested record reads and writes itself from the shared
/// stream, so one element ends where the next begins. Changing the field order on only one side
/// misreads every field after the change.
/// </summary>
public class LimitActiveInfo : BaseMsg
{
	public uint id;
	public uint activeType;
	public uint openTime;
	public uint endTime;
	public uint percentage;
	public uint[] vippercentage;
	public LimitActiveReward[] Reward;
	public uint state;
	public uint value;
	public ConditionInfo[] Info;

	public LimitActiveInfo()
	{
	}

	public override void Read( CReadStream mCReadStream )
	{
		base.Read(mCReadStream);

		id = mCReadStream.ReadUInt();
		activeType = mCReadStream.ReadUInt();
		openTime = mCReadStream.ReadUInt();
		endTime = mCReadStream.ReadUInt();
		percentage = mCReadStream.ReadUInt();
		// Each list is a uint count followed by that many elements; a count of 0 gives an empty
		// array, not null.
		uint vippercentageLen=mCReadStream.ReadUInt();
		vippercentage = new uint[vippercentageLen];
		for (int i=0; i<(int)vippercentageLen; i++)
		{
			vippercentage[i] = mCReadStream.ReadUInt();
		}
		uint RewardLen=mCReadStream.ReadUInt();
		Reward = new LimitActiveReward[RewardLen];
		for (int i=0; i<(int)RewardLen; i++)
		{
			LimitActiveReward RewardVal = new LimitActiveReward();
			RewardVal.Read( mCReadStream );
			Reward[i] = RewardVal;
		}
		state = mCReadStream.ReadUInt();
		value = mCReadStream.ReadUInt();
		uint InfoLen=mCReadStream.ReadUInt();
		Info = new ConditionInfo[InfoLen];
		for (int i=0; i<(int)InfoLen; i++)
		{
			ConditionInfo InfoVal = new ConditionInfo();
			InfoVal.Read( mCReadStream );
			Info[i] = InfoVal;
		}
	}

	public override void Write( CWriteStream mCWriteStream )
	{
		base.Write( mCWriteStream );

		mCWriteStream.WriteUInt( id );
		mCWriteStream.WriteUInt( activeType );
		mCWriteStream.WriteUInt( openTime );
		mCWriteStream.WriteUInt( endTime );
		mCWriteStream.WriteUInt( percentage );
		// A null list is written as count 0 rather than skipped, because the reader always expects
		// a count at this position.
		if (null != vippercentage)
		{
			uint vippercentageLen = (uint)(vippercentage.Length);
			mCWriteStream.WriteUInt( vippercentageLen);
			for (int i=0; i<(int)vippercentageLen; i++)
			{
				mCWriteStream.WriteUInt( vippercentage[i] );
			}
		}
		else
		{
			mCWriteStream.WriteUInt( 0 );
		}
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
		mCWriteStream.WriteUInt( state );
		mCWriteStream.WriteUInt( value );
		if (null != Info)
		{
			uint InfoLen = (uint)(Info.Length);
			mCWriteStream.WriteUInt( InfoLen);
			for (int i=0; i<(int)InfoLen; i++)
			{
				Info[i].Write( mCWriteStream );
			}
		}
		else
		{
			mCWriteStream.WriteUInt( 0 );
		}
	}
}
