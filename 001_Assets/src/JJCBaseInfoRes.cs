/*
 * Command with minor code 28 carrying rank and jjcTicket, then a count-prefixed list of
 * JJCPlayerFightInfo, then four more uints. The list sits behind a property that creates an empty
 * list on first access, so Write never meets a null list and sends a zero count for an unset one.
 * Read replaces the backing list before filling it, so a reused object holds only the latest
 * entries.
 */
using System.Collections.Generic;

public class JJCBaseInfoRes : FriendMessageCommand
{
	public const uint MIN_CMD = 28;
	public uint rank;
	public uint jjcTicket;
	private List<JJCPlayerFightInfo> mdualList;
	public uint lastRank;
	public uint lastRankReward;
	public uint maxRank;
	public uint maxRankReward;
	public JJCBaseInfoRes ()
	{
		this.minorCmd = JJCBaseInfoRes.MIN_CMD;
	}
	public List<JJCPlayerFightInfo> dualList {
		get {
			if (this.mdualList == null) {
				this.mdualList = new List<JJCPlayerFightInfo> ();
			}
			return this.mdualList;
		}
		set {
			this.mdualList = value;
		}
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.rank = mCReadStream.ReadUInt ();
		this.jjcTicket = mCReadStream.ReadUInt ();
		uint dualListLength = mCReadStream.ReadUInt ();
		this.mdualList = new List<JJCPlayerFightInfo> ();
		for (int i = 0; i < (int)dualListLength; i++) {
			JJCPlayerFightInfo jJCPlayerFightInfo = new JJCPlayerFightInfo ();
			jJCPlayerFightInfo.Read (mCReadStream);
			this.dualList.Add (jJCPlayerFightInfo);
		}
		// These four values follow the list on the wire, so Read reaches them only after consuming
		// every list entry.
		this.lastRank = mCReadStream.ReadUInt ();
		this.lastRankReward = mCReadStream.ReadUInt ();
		this.maxRank = mCReadStream.ReadUInt ();
		this.maxRankReward = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.rank);
		mCWriteStream.WriteUInt (this.jjcTicket);
		uint dualListLength = (uint)this.dualList.Count;
		mCWriteStream.WriteUInt (dualListLength);
		for (int i = 0; i < (int)dualListLength; i++) {
			this.dualList [i].Write (mCWriteStream);
		}
		mCWriteStream.WriteUInt (this.lastRank);
		mCWriteStream.WriteUInt (this.lastRankReward);
		mCWriteStream.WriteUInt (this.maxRank);
		mCWriteStream.WriteUInt (this.maxRankReward);
	}
}
