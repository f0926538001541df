/*
 * Command with minor code 20 carrying needFriends, then two count-prefixed lists: FriendInfo
 * entries followed by FriendReqInfo entries. Both lists sit behind properties that create an empty
 * list on first access, so the getters never return null. Read replaces each backing list with a
 * fresh one before filling it, so entries from an earlier Read do not carry over.
 */
using System.Collections.Generic;

public class IntervalListRes : FriendMessageCommand
{
	public const uint MIN_CMD = 20;
	public uint needFriends;
	private List<FriendInfo> mfriends;
	private List<FriendReqInfo> mstrangers;
	public IntervalListRes ()
	{
		this.minorCmd = IntervalListRes.MIN_CMD;
	}
	/// <summary>
	/// Setting null is allowed; the next get replaces it with a new empty list.
	/// </summary>
	public List<FriendInfo> friends {
		get {
			if (this.mfriends == null) {
				this.mfriends = new List<FriendInfo> ();
			}
			return this.mfriends;
		}
		set {
			this.mfriends = value;
		}
	}
	public List<FriendReqInfo> strangers {
		get {
			if (this.mstrangers == null) {
				this.mstrangers = new List<FriendReqInfo> ();
			}
			return this.mstrangers;
		}
		set {
			this.mstrangers = value;
		}
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.needFriends = mCReadStream.ReadUInt ();
		uint friendsLength = mCReadStream.ReadUInt ();
		this.mfriends = new List<FriendInfo> ();
		for (int i = 0; i < (int)friendsLength; i++) {
			FriendInfo friendInfo = new FriendInfo ();
			friendInfo.Read (mCReadStream);
			this.friends.Add (friendInfo);
		}
		uint strangersLength = mCReadStream.ReadUInt ();
		this.mstrangers = new List<FriendReqInfo> ();
		for (int j = 0; j < (int)strangersLength; j++) {
			FriendReqInfo friendReqInfo = new FriendReqInfo ();
			friendReqInfo.Read (mCReadStream);
			this.strangers.Add (friendReqInfo);
		}
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.needFriends);
		// Counts come from the properties, so an unset list is sent as a count of zero.
		uint friendsLength = (uint)this.friends.Count;
		mCWriteStream.WriteUInt (friendsLength);
		for (int i = 0; i < (int)friendsLength; i++) {
			this.friends [i].Write (mCWriteStream);
		}
		uint strangersLength = (uint)this.strangers.Count;
		mCWriteStream.WriteUInt (strangersLength);
		for (int j = 0; j < (int)strangersLength; j++) {
			this.strangers [j].Write (mCWriteStream);
		}
	}
}
