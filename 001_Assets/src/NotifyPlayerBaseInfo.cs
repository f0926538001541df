/*
 * Player state snapshot message with minor command 41: a long run of unsigned counters plus two
 * length-prefixed lists, commonCion of DropItem and giftTreeList of PlayerGiftInfo. Read and Write
 * walk the exact same sequence: five uints, the first list, five uints, the second list, then
 * thirteen uints. Any field that is added or moved must change both methods at the same position.
 * The lists sit behind lazily allocating properties, so reads through them never return null.
 */
using System.Collections.Generic;

public class NotifyPlayerBaseInfo : PlayerInfoCommand
{
	public const uint MIN_CMD = 41u;
	
	
	public uint sweepEnergy;
	public uint energy;
	public uint gold;
	public uint money;
	public uint exp;
	private List<DropItem> mcommonCion;
	public uint level;
	public uint fight;
	public uint vipLevel;
	public uint recoverEnergyTime;
	public uint jjcTicket;
	private List<PlayerGiftInfo> mgiftTreeList;
	public uint worldChatFreeTimes;
	public uint juedouChangCount;
	public uint buyMoneyCount;
	public uint buyJJCTicketCount;
	public uint guildQiandao;
	public uint guildReward;
	public uint guildWeekHuoyueReward;
	public uint guildMulPveCount;
	public uint giftGridCount;
	public uint usePassiveSkillPoints;
	public uint forbidMask;
	public uint onLineTime;
	public uint onLineGift;
	/// <summary>
	/// The getter creates an empty list on first access, or after null was assigned, so Count and
	/// Add work without a null check.
	/// </summary>
	public List<DropItem> commonCion
	{
		get
		{
			if (this.mcommonCion == null)
			{
				this.mcommonCion = new List<DropItem>();
			}
			return this.mcommonCion;
		}
		set
		{
			this.mcommonCion = value;
		}
	}
	public List<PlayerGiftInfo> giftTreeList
	{
		get
		{
			if (this.mgiftTreeList == null)
			{
				this.mgiftTreeList = new List<PlayerGiftInfo>();
			}
			return this.mgiftTreeList;
		}
		set
		{
			this.mgiftTreeList = value;
		}
	}
	public NotifyPlayerBaseInfo():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.sweepEnergy = mCReadStream.ReadUInt();
		this.energy = mCReadStream.ReadUInt();
		this.gold = mCReadStream.ReadUInt();
		this.money = mCReadStream.ReadUInt();
		this.exp = mCReadStream.ReadUInt();
		// Each list is preceded by its element count; with a count of 2 the loop reads two
		// DropItem records, each consuming its own fields from the stream before level is read.
		uint commonCionLength = mCReadStream.ReadUInt();
		// Read replaces the backing list outright, presized to the count, so earlier contents are
		// discarded; a count above int.MaxValue turns negative under the cast, and the List
		// constructor then throws ArgumentOutOfRangeException.
		this.mcommonCion = new List<DropItem>((int)commonCionLength);
		for (int i = 0; i < (int)commonCionLength; i++)
		{
			DropItem dropItem = new DropItem();
			dropItem.Read(mCReadStream);
			this.commonCion.Add(dropItem);
		}
		this.level = mCReadStream.ReadUInt();
		this.fight = mCReadStream.ReadUInt();
		this.vipLevel = mCReadStream.ReadUInt();
		this.recoverEnergyTime = mCReadStream.ReadUInt();
		this.jjcTicket = mCReadStream.ReadUInt();
		// The gift list follows the same count-then-records pattern, placed after jjcTicket.
		uint giftTreeListLength = mCReadStream.ReadUInt();
		this.mgiftTreeList = new List<PlayerGiftInfo>((int)giftTreeListLength);
		for (int j = 0; j < (int)giftTreeListLength; j++)
		{
			PlayerGiftInfo playerGiftInfo = new PlayerGiftInfo();
			playerGiftInfo.Read(mCReadStream);
			this.giftTreeList.Add(playerGiftInfo);
		}
		this.worldChatFreeTimes = mCReadStream.ReadUInt();
		this.juedouChangCount = mCReadStream.ReadUInt();
		this.buyMoneyCount = mCReadStream.ReadUInt();
		this.buyJJCTicketCount = mCReadStream.ReadUInt();
		this.guildQiandao = mCReadStream.ReadUInt();
		this.guildReward = mCReadStream.ReadUInt();
		this.guildWeekHuoyueReward = mCReadStream.ReadUInt();
		this.guildMulPveCount = mCReadStream.ReadUInt();
		this.giftGridCount = mCReadStream.ReadUInt();
		this.usePassiveSkillPoints = mCReadStream.ReadUInt();
		this.forbidMask = mCReadStream.ReadUInt();
		this.onLineTime = mCReadStream.ReadUInt();
		this.onLineGift = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.sweepEnergy);
		mCWriteStream.WriteUInt(this.energy);
		mCWriteStream.WriteUInt(this.gold);
		mCWriteStream.WriteUInt(this.money);
		mCWriteStream.WriteUInt(this.exp);
		// Count is taken through the property, so a list never assigned or set to null is written
		// as count 0 with no records, and Read turns that back into an empty list.
		uint commonCionLength = (uint)this.commonCion.Count;
		mCWriteStream.WriteUInt(commonCionLength);
		for (int i = 0; i < (int)commonCionLength; i++)
		{
			this.commonCion[i].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.level);
		mCWriteStream.WriteUInt(this.fight);
		mCWriteStream.WriteUInt(this.vipLevel);
		mCWriteStream.WriteUInt(this.recoverEnergyTime);
		mCWriteStream.WriteUInt(this.jjcTicket);
		uint giftTreeListLength = (uint)this.giftTreeList.Count;
		mCWriteStream.WriteUInt(giftTreeListLength);
		for (int j = 0; j < (int)giftTreeListLength; j++)
		{
			this.giftTreeList[j].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.worldChatFreeTimes);
		mCWriteStream.WriteUInt(this.juedouChangCount);
		mCWriteStream.WriteUInt(this.buyMoneyCount);
		mCWriteStream.WriteUInt(this.buyJJCTicketCount);
		mCWriteStream.WriteUInt(this.guildQiandao);
		mCWriteStream.WriteUInt(this.guildReward);
		mCWriteStream.WriteUInt(this.guildWeekHuoyueReward);
		mCWriteStream.WriteUInt(this.guildMulPveCount);
		mCWriteStream.WriteUInt(this.giftGridCount);
		mCWriteStream.WriteUInt(this.usePassiveSkillPoints);
		mCWriteStream.WriteUInt(this.forbidMask);
		mCWriteStream.WriteUInt(this.onLineTime);
		mCWriteStream.WriteUInt(this.onLineGift);
	}
}
