/*
 * Carries the FriendMessageCommand reply with minorCmd 70: a list of TowerSimpleInfo entries
 * followed by the uints page, rank, maxLayer, maxSubId and time. Read and Write share this order
 * after the base fields, with the list framed as a uint count and its items.
 */
using System.Collections.Generic;

public class GetTowerRankRes : FriendMessageCommand
{
	public new const uint MIN_CMD = 70;
	private List<TowerSimpleInfo> mplayerInfo;
	public uint page;
	public uint rank;
	public uint maxLayer;
	public uint maxSubId;
	public uint time;
	public GetTowerRankRes()
	{
		this.minorCmd = MIN_CMD;
	}
	/// <seealso cref="playerInfo"/>
	public List<TowerSimpleInfo> playerInfo
	{
			get 
			{
				// Returns an empty list instead of null, so Write can take Count without a check.
				if (this.mplayerInfo == null) 
				{
					this.mplayerInfo = new List<TowerSimpleInfo>();
				} // end of if
				return this.mplayerInfo;
			} // end of get
			set 
			{
				this.mplayerInfo = value;
			} // end of set
	} // end of playerInfo
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint playerInfoLength = mCReadStream.ReadUInt();
		this.mplayerInfo = new List<TowerSimpleInfo>((int)playerInfoLength);
		for(int index = 0; index < playerInfoLength; index++)
		{
			TowerSimpleInfo mplayerInfoTemp = new TowerSimpleInfo();
			mplayerInfoTemp.Read(mCReadStream);
			this.playerInfo.Add(mplayerInfoTemp);
		}
		// The five scalars come after the variable-length list, so each TowerSimpleInfo must
		// consume exactly its own bytes for these values to line up.
		this.page = mCReadStream.ReadUInt();
		this.rank = mCReadStream.ReadUInt();
		this.maxLayer = mCReadStream.ReadUInt();
		this.maxSubId = mCReadStream.ReadUInt();
		this.time = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint playerInfoLength = (uint)this.playerInfo.Count;
		mCWriteStream.WriteUInt(playerInfoLength);
		for(int index = 0; index < playerInfoLength; index++)
		{
			this.playerInfo[index].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.page);
		mCWriteStream.WriteUInt(this.rank);
		mCWriteStream.WriteUInt(this.maxLayer);
		mCWriteStream.WriteUInt(this.maxSubId);
		mCWriteStream.WriteUInt(this.time);
	} // end of Write()
} // end of GetTowerRankRes
