/*
 * Command with minor code 24 whose payload starts with a count-prefixed list of JJCPlayerFightInfo
 * and ends with ret and ticket. The list property creates an empty list when none is set, so Write
 * sends a zero count rather than failing on null.
 */
using System.Collections.Generic;

public class JJCDuelListRes : FriendMessageCommand
{
	public const uint MIN_CMD = 24;
	private List<JJCPlayerFightInfo> mdualList;
	public uint ret;
	public uint ticket;
	public JJCDuelListRes ()
	{
		this.minorCmd = JJCDuelListRes.MIN_CMD;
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
		uint dualListLength = mCReadStream.ReadUInt ();
		// Read starts a fresh list each time, so entries from a previous message on the same
		// object are dropped.
		this.mdualList = new List<JJCPlayerFightInfo> ();
		for (int i = 0; i < (int)dualListLength; i++) {
			JJCPlayerFightInfo jJCPlayerFightInfo = new JJCPlayerFightInfo ();
			jJCPlayerFightInfo.Read (mCReadStream);
			this.dualList.Add (jJCPlayerFightInfo);
		}
		this.ret = mCReadStream.ReadUInt ();
		this.ticket = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		uint dualListLength = (uint)this.dualList.Count;
		mCWriteStream.WriteUInt (dualListLength);
		for (int i = 0; i < (int)dualListLength; i++) {
			this.dualList [i].Write (mCWriteStream);
		}
		mCWriteStream.WriteUInt (this.ret);
		mCWriteStream.WriteUInt (this.ticket);
	}
}
