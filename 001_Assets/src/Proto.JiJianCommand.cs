/*
 * Declares network message classes and the nested records they carry, each of which can fill
 * itself from a CReadStream and write itself to a CWriteStream. Command classes derive from a
 * command base such as FriendMessageCommand, MapCommand or GuildMessageCommand, and their
 * constructors set minorCmd from their own MIN_CMD constant. Record classes derive from BaseMsg
 * and have no command number. Every Read first lets the base class consume its part and then reads
 * the fields in a fixed order, and the matching Write emits the same fields in that same order. A
 * variable-length field goes on the wire as a uint count followed by that many elements.
 */
using scg = global::System.Collections.Generic;
/// <summary>
/// Duel result message. It carries the win type, the opponent's fight info, the rank change, a
/// result code and a reward array.
/// </summary>
public class JJCDuelRes : FriendMessageCommand {
		public const uint MIN_CMD = 26;
		public uint winType = new uint();
		public JJCPlayerFightInfo target = new JJCPlayerFightInfo();
		public uint changeRank = new uint();
		public uint ret = new uint();
		/// <summary>
		/// Null until Read runs or a caller assigns it. Write treats null as an empty reward list.
		/// </summary>
		public DropItem[] reward;
		public JJCDuelRes() {
			minorCmd = MIN_CMD;
		}
		/// <summary>
		/// Field order here is the wire layout, so it must stay in step with Write. target is
		/// filled in place, which relies on the field initializer having already created it.
		/// </summary>
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			winType = mCReadStream.ReadUInt();
			target.Read(mCReadStream);
			changeRank = mCReadStream.ReadUInt();
			ret = mCReadStream.ReadUInt();
			{
				// A uint count comes first, then that many DropItem records. The items are
				// collected in a list and then turned into an array.
				uint tmp = mCReadStream.ReadUInt();
				scg::List<DropItem> items = new scg::List<DropItem>();
				for(int i = 0; i < tmp; ++i)
				{
					 DropItem tmp2 = new DropItem();
					 tmp2.Read(mCReadStream);
					 items.Add(tmp2);
				}
				// A count of 0 leaves reward as an empty array, not null. For example, a count of
				// 2 reads two DropItem records and gives an array of length 2.
				reward = items.ToArray();
			}
		}
		/// <summary>
		/// Emits the fields in exactly the order Read consumes them. Reordering one side alone
		/// would shift every later field for the receiver.
		/// </summary>
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.winType);
			this.target.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.changeRank);
			mCWriteStream.WriteUInt(this.ret);
			// A null reward is sent as a count of 0. Read on the other end then produces an empty
			// array, so null does not survive a round trip.
			if (this.reward != null) {
				uint infos_length = (uint)this.reward.Length;
				mCWriteStream.WriteUInt(infos_length);
				for (int i = 0; i < infos_length; ++i) {
					this.reward[i].Write(mCWriteStream);
				}
			} else {
				mCWriteStream.WriteUInt(0);
			}
		}
}
/// <summary>
/// Request that carries a single id under minor command 31.
/// </summary>
public class JJCMaxRewardReq : FriendMessageCommand {
		public const uint MIN_CMD = 31;
		public uint id = new uint();
		public JJCMaxRewardReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			id = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.id);
		}
}
/// <summary>
/// Reply to minor command 31. It carries a result code and a value, read in that order.
/// </summary>
public class JJCMaxRewardRes : FriendMessageCommand {
		public const uint MIN_CMD = 32;
		public uint ret = new uint();
		public uint value = new uint();
		public JJCMaxRewardRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			ret = mCReadStream.ReadUInt();
			value = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.ret);
			mCWriteStream.WriteUInt(this.value);
		}
}
/// <summary>
/// Nested record with no command number of its own, written inside JJCDuelRes. Its three
/// sub-records are created up front so that Read can fill them in place.
/// </summary>
public class JJCPlayerFightInfo : BaseMsg {
		public PlayerSimpleInfo playerInfo = new PlayerSimpleInfo();
		public FightAttrInfo fightAttr = new FightAttrInfo();
		public PartnerInfo partnerInfo = new PartnerInfo();
		public uint jjcRank = new uint();
		/// <summary>
		/// Reads the sub-records in order: player info, fight attributes, partner info. The rank
		/// uint comes last.
		/// </summary>
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			playerInfo.Read(mCReadStream);
			fightAttr.Read(mCReadStream);
			partnerInfo.Read(mCReadStream);
			jjcRank = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			this.playerInfo.Write(mCWriteStream);
			this.fightAttr.Write(mCWriteStream);
			this.partnerInfo.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.jjcRank);
		}
}
/// <summary>
/// Nested record holding player info, partner info and a rank. Unlike JJCPlayerFightInfo it has no
/// fight attributes, so the two layouts are not interchangeable.
/// </summary>
public class JJCPlayerInfo : BaseMsg {
		public PlayerSimpleInfo playerInfo = new PlayerSimpleInfo();
		public PartnerInfo parnter = new PartnerInfo();
		public uint rank = new uint();
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			playerInfo.Read(mCReadStream);
			parnter.Read(mCReadStream);
			rank = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			this.playerInfo.Write(mCWriteStream);
			this.parnter.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.rank);
		}
}
/// <summary>
/// Requests the page of the rank list given by page.
/// </summary>
public class JJCRankListReq : FriendMessageCommand {
		public const uint MIN_CMD = 21;
		public uint page = new uint();
		public JJCRankListReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			page = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.page);
		}
}
/// <summary>
/// Reply to the rank-list request. It holds the list entries, followed by the page and the caller's
/// rank.
/// </summary>
public class JJCRankListRes : FriendMessageCommand {
		public const uint MIN_CMD = 22;
		private scg::List<FriendReqInfo> mrankList = new scg::List<FriendReqInfo>();
		public uint page = new uint();
		public uint rank = new uint();
		public JJCRankListRes() {
			minorCmd = MIN_CMD;
		}
		/// <summary>
		/// The getter recreates the list if a caller has set it to null. Code that goes through
		/// this property, including Write, therefore never sees a null list.
		/// </summary>
		public scg::List<FriendReqInfo> rankList {
			get {
				if (mrankList == null) {
  					mrankList = new scg::List<FriendReqInfo>();
				}
				return mrankList;
			}
			set{mrankList = value;}
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			{
				uint tmp = mCReadStream.ReadUInt();
				// Read always starts from a fresh list, so entries from an earlier Read or from a
				// caller's assignment are dropped rather than appended to.
				mrankList = new System.Collections.Generic.List<FriendReqInfo>();
				for(uint i = 0; i < tmp; ++i)
				{
					 FriendReqInfo tmp2 = new FriendReqInfo();
					 tmp2.Read(mCReadStream);
					 rankList.Add(tmp2);
				}
			}
			// page and rank follow the list on the wire. Their position depends on the count
			// having been read correctly.
			page = mCReadStream.ReadUInt();
			rank = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			// Count goes through the property, so a list set to null is written as a count of 0.
			uint infos_length = (uint)this.rankList.Count;
			mCWriteStream.WriteUInt(infos_length);
			for (int i = 0; i < infos_length; ++i) {
				this.rankList[i].Write(mCWriteStream);
			}
			mCWriteStream.WriteUInt(this.page);
			mCWriteStream.WriteUInt(this.rank);
		}
}
/// <summary>
/// Request with no payload beyond what the base class writes.
/// </summary>
public class JJCRefBuffReq : FriendMessageCommand {
		public const uint MIN_CMD = 29;
		public JJCRefBuffReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
		}
}
/// <summary>
/// Reply holding a list of buff ids as plain uints, followed by a result code.
/// </summary>
public class JJCRefBuffRes : FriendMessageCommand {
		public const uint MIN_CMD = 30;
		private scg::List<uint> mbuffIds = new scg::List<uint>();
		public uint ret = new uint();
		public JJCRefBuffRes() {
			minorCmd = MIN_CMD;
		}
		public scg::List<uint> buffIds {
			get {
				if (mbuffIds == null) {
  					mbuffIds = new scg::List<uint>();
				}
				return mbuffIds;
			}
			set{mbuffIds = value;}
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			{
				uint tmp = mCReadStream.ReadUInt(); 
				// Replaces any existing list before filling it, so every Read reflects only the
				// stream.
				mbuffIds = new scg::List<uint>();

				for(uint i = 0; i < tmp; ++i)
				{
					 // Each id is a bare uint with no per-element header. For example, a count of
					 // 3 consumes three more uints before ret is read.
					 buffIds.Add(mCReadStream.ReadUInt());
				}
			}
			// ret sits after the id list, not before it as in several other replies here.
			ret = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			uint infos_length = (uint)this.buffIds.Count;
			mCWriteStream.WriteUInt(infos_length);
			for (int i = 0; i < infos_length; ++i) {
				mCWriteStream.WriteUInt(this.buffIds[i]);
			}
			mCWriteStream.WriteUInt(this.ret);
		}
}
/// <summary>
/// Nested record that pairs a role id with that role's fight attributes.
/// </summary>
public class JJCRoleFightInfo : BaseMsg {
		public uint roleId = new uint();
		public FightAttrInfo fightAttr = new FightAttrInfo();
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			roleId = mCReadStream.ReadUInt();
			fightAttr.Read(mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.roleId);
			this.fightAttr.Write(mCWriteStream);
		}
}
/// <summary>
/// Nested record with a role id, a list of equipment entries and a fight value, in that order on
/// the wire.
/// </summary>
public class JJCRoleInfo : BaseMsg {
		public uint roleId = new uint();
		private scg::List<WeaponSimpleInfo> mequip = new scg::List<WeaponSimpleInfo>();
		public uint fight = new uint();
		public scg::List<WeaponSimpleInfo> equip {
			get {
				if (mequip == null) {
  					mequip = new scg::List<WeaponSimpleInfo>();
				}
				return mequip;
			}
			set{mequip = value;}
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			roleId = mCReadStream.ReadUInt();
			{
				uint tmp = mCReadStream.ReadUInt(); 
				// A new list replaces the old one, so equipment from an earlier Read does not
				// carry over.
				mequip = new scg::List<WeaponSimpleInfo>();

				for(uint i = 0; i < tmp; ++i)
				{
					 WeaponSimpleInfo tmp2 = new WeaponSimpleInfo();
					 tmp2.Read(mCReadStream);
					 equip.Add(tmp2);
				}
			}
			// fight is read after the equipment entries. A wrong count would therefore misplace
			// this value.
			fight = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.roleId);
			// The count is taken through the property, so a null list is written as 0 entries.
			uint infos_length = (uint)this.equip.Count;
			mCWriteStream.WriteUInt(infos_length);
			for (int i = 0; i < infos_length; ++i) {
				this.equip[i].Write(mCWriteStream);
			}
			mCWriteStream.WriteUInt (this.fight);
		}
}
/// <summary>
/// Shop request with no payload. Its MIN_CMD value of 31 is the same one JJCMaxRewardReq uses under
/// the same base class.
/// </summary>
public class JJCShopReq : FriendMessageCommand {
		public const uint MIN_CMD = 31;
		public JJCShopReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
		}
}
/// <summary>
/// Shop reply holding a coin amount and then a counted list of shop items. It uses minor command
/// 32, the same value as JJCMaxRewardRes.
/// </summary>
public class JJCShopRes : FriendMessageCommand {
		public const uint MIN_CMD = 32;
		public uint coin = new uint();
		public System.Collections.Generic.List<ExchangeShopItemInfo> shopInfo = new System.Collections.Generic.List<ExchangeShopItemInfo>();
		public JJCShopRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			coin = mCReadStream.ReadUInt();
			{
				uint tmp = mCReadStream.ReadUInt(); 
				// Unlike the other list readers here, this one adds to the existing shopInfo list
				// and does not create a new one first. Calling Read again on the same object keeps
				// the earlier items.
				for(uint i = 0; i < tmp; ++i)
				{
					 ExchangeShopItemInfo tmp2 = new ExchangeShopItemInfo();
					 tmp2.Read(mCReadStream);
					 shopInfo.Add(tmp2);
				}
			}
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.coin);
			// shopInfo is a plain field with no null-guarding property. Write reads its Count
			// directly.
			uint infos_length = (uint)this.shopInfo.Count;
			mCWriteStream.WriteUInt(infos_length);
			for (int i = 0; i < infos_length; ++i) {
				this.shopInfo[i].Write(mCWriteStream);
			}
		}
}
/// <summary>
/// Map-command request that names a target map id.
/// </summary>
public class JobTitleDungeonChangeMapReq : MapCommand {
		public const uint MIN_CMD = 36;
		public uint mapId = new uint();
		public JobTitleDungeonChangeMapReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			mapId = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.mapId);
		}
}
/// <summary>
/// Reply carrying a MulPveMapInfo, which is filled in place by its own Read.
/// </summary>
public class JobTitleDungeonChangeMapRes : MapCommand {
		public const uint MIN_CMD = 37;
		public MulPveMapInfo mapInfo = new MulPveMapInfo();
		public JobTitleDungeonChangeMapRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			mapInfo.Read(mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			this.mapInfo.Write(mCWriteStream);
		}
}
/// <summary>
/// Map command carrying a counted list of NPC records. Read always starts from an empty list.
/// </summary>
public class JobTitleDungeonCreateNpc : MapCommand {
		public const uint MIN_CMD = 32;
		private scg::List<DungeonsNpcInfo> mnpcInfo = new scg::List<DungeonsNpcInfo>();
		public JobTitleDungeonCreateNpc() {
			minorCmd = MIN_CMD;
		}
		public scg::List<DungeonsNpcInfo> npcInfo {
			get {
				if (mnpcInfo == null) {
  					mnpcInfo = new scg::List<DungeonsNpcInfo>();
				}
				return mnpcInfo;
			}
			set{mnpcInfo = value;}
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			{
				uint tmp = mCReadStream.ReadUInt();
				// A fresh list is assigned before the loop, and the loop then adds through the
				// property.
				mnpcInfo = new System.Collections.Generic.List<DungeonsNpcInfo>();
				for(uint i = 0; i < tmp; ++i)
				{
					 DungeonsNpcInfo tmp2 = new DungeonsNpcInfo();
					 tmp2.Read(mCReadStream);
					 npcInfo.Add(tmp2);
				}
			}
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			uint infos_length = (uint)this.npcInfo.Count;
			mCWriteStream.WriteUInt(infos_length);
			for (int i = 0; i < infos_length; ++i) {
				this.npcInfo[i].Write(mCWriteStream);
			}
		}
}
/// <summary>
/// Reply carrying a counted list of CreateNpcClientKey records. It follows the same
/// replace-then-fill pattern as the NPC list above.
/// </summary>
public class JobTitleDungeonCreateNpcRes : MapCommand {
		public const uint MIN_CMD = 33;
		private scg::List<CreateNpcClientKey> mnpcUid = new scg::List<CreateNpcClientKey>();
		public JobTitleDungeonCreateNpcRes() {
			minorCmd = MIN_CMD;
		}
		public scg::List<CreateNpcClientKey> npcUid {
			get {
				if (mnpcUid == null) {
  					mnpcUid = new scg::List<CreateNpcClientKey>();
				}
				return mnpcUid;
			}
			set{mnpcUid = value;}
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			{
				uint tmp = mCReadStream.ReadUInt();
				mnpcUid = new System.Collections.Generic.List<CreateNpcClientKey>();
				for(uint i = 0; i < tmp; ++i)
				{
					 CreateNpcClientKey tmp2 = new CreateNpcClientKey();
					 tmp2.Read(mCReadStream);
					 npcUid.Add(tmp2);
				}
			}
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			uint infos_length = (uint)this.npcUid.Count;
			mCWriteStream.WriteUInt(infos_length);
			for (int i = 0; i < infos_length; ++i) {
				this.npcUid[i].Write(mCWriteStream);
			}
		}
}
/// <summary>
/// Carries one npc uid as a ulong, so both sides must use the ulong read and write calls to keep
/// the stream aligned.
/// </summary>
public class JobTitleDungeonNpcDieReq : MapCommand {
		public const uint MIN_CMD = 28;
		public ulong npcUid = new ulong();
		public JobTitleDungeonNpcDieReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			npcUid = mCReadStream.ReadULong();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteULong(this.npcUid);
		}
}
/// <summary>
/// Reply under minor command 29 carrying the same single ulong npc uid.
/// </summary>
public class JobTitleDungeonNpcDieRes : MapCommand {
		public const uint MIN_CMD = 29;
		public ulong npcUid = new ulong();
		public JobTitleDungeonNpcDieRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			npcUid = mCReadStream.ReadULong();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteULong(this.npcUid);
		}
}
/// <summary>
/// Notification with an array of player records. The array is null until Read runs or a caller
/// assigns it.
/// </summary>
public class JobTitleDungeonPlayerInfoNotify : MapCommand {
		public const uint MIN_CMD = 27;
		public DungeonsPlayerInfo[] playerInfo;
		public JobTitleDungeonPlayerInfoNotify() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			{
				// Count first, then that many records. A count of 0 yields an empty array.
				uint tmp = mCReadStream.ReadUInt();
				scg::List<DungeonsPlayerInfo> items = new scg::List<DungeonsPlayerInfo>();
				for(int i = 0; i < tmp; ++i)
				{
					 DungeonsPlayerInfo tmp2 = new DungeonsPlayerInfo();
					 tmp2.Read(mCReadStream);
					 items.Add(tmp2);
				}
				playerInfo = items.ToArray();
			}
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			// A null array is sent as a count of 0.
			if (this.playerInfo != null) {
				uint infos_length = (uint)this.playerInfo.Length;
				mCWriteStream.WriteUInt(infos_length);
				for (int i = 0; i < infos_length; ++i) {
					this.playerInfo[i].Write(mCWriteStream);
				}
			} else {
				mCWriteStream.WriteUInt(0);
			}
		}
}
/// <summary>
/// Notification naming one fighter by a ulong uid.
/// </summary>
public class JobTitleDungeonPlayerQuitNotify : MapCommand {
		public const uint MIN_CMD = 31;
		public ulong fighterUid = new ulong();
		public JobTitleDungeonPlayerQuitNotify() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			fighterUid = mCReadStream.ReadULong();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteULong(this.fighterUid);
		}
}
/// <summary>
/// Room record. playerCount and playerMaxCount are separate uints, and nothing here ties
/// playerCount to the length of the players list.
/// </summary>
public class JobTitleDungeonRoomInfo : BaseMsg {
		public uint mapId = new uint();
		public uint playerCount = new uint();
		public uint playerMaxCount = new uint();
		public ulong roomUid = new ulong();
		private scg::List<GuildRoomPlayerInfo> mplayers = new scg::List<GuildRoomPlayerInfo>();
		public uint mapType = new uint();
		public scg::List<GuildRoomPlayerInfo> players {
			get {
				if (mplayers == null) {
  					mplayers = new scg::List<GuildRoomPlayerInfo>();
				}
				return mplayers;
			}
			set{mplayers = value;}
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			mapId = mCReadStream.ReadUInt();
			playerCount = mCReadStream.ReadUInt();
			playerMaxCount = mCReadStream.ReadUInt();
			// roomUid is a ulong, read between the uint counters and the player list.
			roomUid = mCReadStream.ReadULong();
			{
				uint tmp = mCReadStream.ReadUInt();
				// The player list is rebuilt on each Read. mapType comes after the list, so it is
				// the last field read.
				mplayers = new System.Collections.Generic.List<GuildRoomPlayerInfo>();
				for(uint i = 0; i < tmp; ++i)
				{
					 GuildRoomPlayerInfo tmp2 = new GuildRoomPlayerInfo();
					 tmp2.Read(mCReadStream);
					 players.Add(tmp2);
				}
			}
			mapType = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.mapId);
			mCWriteStream.WriteUInt(this.playerCount);
			mCWriteStream.WriteUInt(this.playerMaxCount);
			mCWriteStream.WriteULong(this.roomUid);
			// The length prefix comes from the actual list Count, not from playerCount, so the two
			// can differ on the wire.
			uint infos_length = (uint)this.players.Count;
			mCWriteStream.WriteUInt(infos_length);
			for (int i = 0; i < infos_length; ++i) {
				this.players[i].Write(mCWriteStream);
			}
			mCWriteStream.WriteUInt(this.mapType);
		}
}
/// <summary>
/// Flat room summary with the map, captain and occupancy fields. captainName starts as an empty
/// string rather than null.
/// </summary>
public class JobTitleDungeonSimpleInfo : BaseMsg {
		public uint mapId = new uint();
		public uint mapType = new uint();
		public string captainName = string.Empty;
		public uint captainRoleId = new uint();
		public uint captainFight = new uint();
		public uint captainLevel = new uint();
		public uint playerCount = new uint();
		public uint playerMaxCount = new uint();
		public ulong roomUid = new ulong();
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			mapId = mCReadStream.ReadUInt();
			mapType = mCReadStream.ReadUInt();
			// The string sits between two uints, so its encoding must match the reader on the
			// other end or every later field shifts.
			captainName = mCReadStream.ReadString();
			captainRoleId = mCReadStream.ReadUInt();
			captainFight = mCReadStream.ReadUInt();
			captainLevel = mCReadStream.ReadUInt();
			playerCount = mCReadStream.ReadUInt();
			playerMaxCount = mCReadStream.ReadUInt();
			roomUid = mCReadStream.ReadULong();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.mapId);
			mCWriteStream.WriteUInt(this.mapType);
			mCWriteStream.WriteString(this.captainName);
			mCWriteStream.WriteUInt(this.captainRoleId);
			mCWriteStream.WriteUInt(this.captainFight);
			mCWriteStream.WriteUInt(this.captainLevel);
			mCWriteStream.WriteUInt(this.playerCount);
			mCWriteStream.WriteUInt(this.playerMaxCount);
			mCWriteStream.WriteULong(this.roomUid);
		}
	}
/// <summary>
/// Map command carrying an array of fight attribute records under minor command 30.
/// </summary>
public class JobTitleDungeonSyncPlayerAttr : MapCommand {
		public const uint MIN_CMD = 30;
		public FightAttrInfo[] fightersInfo;
		public JobTitleDungeonSyncPlayerAttr() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			{
				// Count, then records. A count of 0 gives an empty array, and null only exists
				// before the first Read.
				uint tmp = mCReadStream.ReadUInt();
				scg::List<FightAttrInfo> items = new scg::List<FightAttrInfo>();
				for(int i = 0; i < tmp; ++i)
				{
					 FightAttrInfo tmp2 = new FightAttrInfo();
					 tmp2.Read(mCReadStream);
					 items.Add(tmp2);
				}
				fightersInfo = items.ToArray();
			}
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			// A null array is sent as count 0, so it reads back as an empty array.
			if (this.fightersInfo != null) {
				uint infos_length = (uint)this.fightersInfo.Length;
				mCWriteStream.WriteUInt(infos_length);
				for (int i = 0; i < infos_length; ++i) {
					this.fightersInfo[i].Write(mCWriteStream);
				}
			} else {
				mCWriteStream.WriteUInt(0);
			}
		}
}
/// <summary>
/// Has the same layout as JobTitleDungeonSyncPlayerAttr but a different minor command, 42, so only
/// minorCmd distinguishes them.
/// </summary>
public class JobTitleDungeonSyncPlayerAttrRes : MapCommand {
		public const uint MIN_CMD = 42;
		public FightAttrInfo[] fightersInfo;
		public JobTitleDungeonSyncPlayerAttrRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			{
				uint tmp = mCReadStream.ReadUInt();
				scg::List<FightAttrInfo> items = new scg::List<FightAttrInfo>();
				for(int i = 0; i < tmp; ++i)
				{
					 FightAttrInfo tmp2 = new FightAttrInfo();
					 tmp2.Read(mCReadStream);
					 items.Add(tmp2);
				}
				fightersInfo = items.ToArray();
			}
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			if (this.fightersInfo != null) {
				uint infos_length = (uint)this.fightersInfo.Length;
				mCWriteStream.WriteUInt(infos_length);
				for (int i = 0; i < infos_length; ++i) {
					this.fightersInfo[i].Write(mCWriteStream);
				}
			} else {
				mCWriteStream.WriteUInt(0);
			}
		}
}
/// <summary>
/// Player-info notification carrying one title id.
/// </summary>
public class JobTitleInfoNotify : PlayerInfoCommand {
		public const uint MIN_CMD = 154;
		public uint TitleId = new uint();
		public JobTitleInfoNotify() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			TitleId = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.TitleId);
		}
}
/// <summary>
/// Fight command carrying a single uint count.
/// </summary>
public class LastResurCountNotify : FightCommand {
		public const uint MIN_CMD = 14;
		public uint count = new uint();
		public LastResurCountNotify() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			count = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.count);
		}
}
/// <summary>
/// Guild request with no payload. It uses minor command 36, as LeaveGuildRoomReq does.
/// </summary>
public class LeaveGuildPVPRoomReq : GuildMessageCommand {
		public const uint MIN_CMD = 36;
		public LeaveGuildPVPRoomReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
		}
}
/// <summary>
/// Guild reply with a result code followed by a leave type. Its minor command 37 is also used by
/// LeaveGuildRoomRes, which has the same layout.
/// </summary>
public class LeaveGuildPVPRoomRes : GuildMessageCommand {
		public const uint MIN_CMD = 37;
		public uint ret = new uint();
		public uint leaveType = new uint();
		public LeaveGuildPVPRoomRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			ret = mCReadStream.ReadUInt();
			leaveType = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.ret);
			mCWriteStream.WriteUInt(this.leaveType);
		}
}
/// <summary>
/// Guild request with no payload under minor command 36.
/// </summary>
public class LeaveGuildRoomReq : GuildMessageCommand {
		public const uint MIN_CMD = 36;
		public LeaveGuildRoomReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
		}
}
/// <summary>
/// Guild reply under minor command 37. It carries ret then leaveType, matching LeaveGuildPVPRoomRes
/// field for field.
/// </summary>
public class LeaveGuildRoomRes : GuildMessageCommand {
		public const uint MIN_CMD = 37;
		public uint ret = new uint();
		public uint leaveType = new uint();
		public LeaveGuildRoomRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			ret = mCReadStream.ReadUInt();
			leaveType = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.ret);
			mCWriteStream.WriteUInt(this.leaveType);
		}
}
/// <summary>
/// World request with no payload, under minor command 16.
/// </summary>
public class LeaveMulPveRoomReq : WorldMessageCommand {
		public const uint MIN_CMD = 16;
		public LeaveMulPveRoomReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
		}
}
/// <summary>
/// Reply to minor command 16 carrying ret and then leaveType.
/// </summary>
public class LeaveMulPveRoomRes : WorldMessageCommand {
		public const uint MIN_CMD = 17;
		public uint ret = new uint();
		public uint leaveType = new uint();
		public LeaveMulPveRoomRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			ret = mCReadStream.ReadUInt();
			leaveType = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.ret);
			mCWriteStream.WriteUInt(this.leaveType);
		}
}
/// <summary>
/// World notification carrying a counted list of player records.
/// </summary>
public class LeiTaiPlayerInfoNotify : WorldMessageCommand {
		public const uint MIN_CMD = 47;
		private scg::List<WorldFightPlayerInfo> mplayerList = new scg::List<WorldFightPlayerInfo>();
		public LeiTaiPlayerInfoNotify() {
			minorCmd = MIN_CMD;
		}
		public scg::List<WorldFightPlayerInfo> playerList {
			get {
				if (mplayerList == null) {
  					mplayerList = new scg::List<WorldFightPlayerInfo>();
				}
				return mplayerList;
			}
			set{mplayerList = value;}
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			{
				uint tmp = mCReadStream.ReadUInt();
				// Each Read replaces the list, so the result reflects only the latest message.
				mplayerList = new System.Collections.Generic.List<WorldFightPlayerInfo>();
				for(uint i = 0; i < tmp; ++i)
				{
					 WorldFightPlayerInfo tmp2 = new WorldFightPlayerInfo();
					 tmp2.Read(mCReadStream);
					 playerList.Add(tmp2);
				}
			}
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			// A null list is written as count 0 because Count is taken through the property.
			uint infos_length = (uint)this.playerList.Count;
			mCWriteStream.WriteUInt(infos_length);
			for (int i = 0; i < infos_length; ++i) {
				this.playerList[i].Write(mCWriteStream);
			}
		}
}
/// <summary>
/// Dungeon request with no payload, under minor command 54.
/// </summary>
public class LevelJobTitleDungeonReq : PVEDungeosCommand {
		public const uint MIN_CMD = 54;
		public LevelJobTitleDungeonReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
		}
}
/// <summary>
/// Reply carrying ret and then levelType.
/// </summary>
public class LevelJobTitleDungeonRes : PVEDungeosCommand {
		public const uint MIN_CMD = 55;
		public uint ret = new uint();
		public uint levelType = new uint();
		public LevelJobTitleDungeonRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			ret = mCReadStream.ReadUInt();
			levelType = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.ret);
			mCWriteStream.WriteUInt(this.levelType);
		}
}
/// <summary>
/// Player-info request with no payload, under minor command 239.
/// </summary>
public class LifeSkillInfoReq : PlayerInfoCommand {
		public const uint MIN_CMD = 239;
		public LifeSkillInfoReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
		}
}
/// <summary>
/// Reply under minor command 240. It carries four uints in the fixed order skill type, reset
/// number, level and vitality.
/// </summary>
public class LifeSkillInfoRes : PlayerInfoCommand {
		public const uint MIN_CMD = 240;
		public uint skillType = new uint();
		public uint resetNumber = new uint();
		public uint level = new uint();
		public uint vitality = new uint();
		public LifeSkillInfoRes() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			skillType = mCReadStream.ReadUInt();
			resetNumber = mCReadStream.ReadUInt();
			level = mCReadStream.ReadUInt();
			vitality = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.skillType);
			mCWriteStream.WriteUInt(this.resetNumber);
			mCWriteStream.WriteUInt(this.level);
			mCWriteStream.WriteUInt(this.vitality);
		}
}
/// <summary>
/// Player-info request carrying one operation type uint, under minor command 237.
/// </summary>
public class LifeSkillOperationReq : PlayerInfoCommand {
		public const uint MIN_CMD = 237;
		public uint opType = new uint();
		public LifeSkillOperationReq() {
			minorCmd = MIN_CMD;
		}
		public override void Read(CReadStream mCReadStream) {
			base.Read (mCReadStream);
			opType = mCReadStream.ReadUInt();
		}
		public override void Write(CWriteStream mCWriteStream) {
			base.Write(mCWriteStream);
			mCWriteStream.WriteUInt(this.opType);
		}
}
