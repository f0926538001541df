/*
 * Defines message classes that turn protocol fields into stream data and back. Each Write lets its
 * base class write its part first, then writes its own fields in declared order. Each Read
 * consumes the same fields in the same order, so the two methods must stay in step or every later
 * field lands in the wrong member. Command classes copy their MIN_CMD constant into the inherited
 * minorCmd in the constructor, while the BaseMsg records are embedded or repeated inside other
 * messages. Repeated fields travel as a uint count followed by that many items: arrays are sent
 * with count 0 when null, and lists are created on demand by their getters.
 */
using System.Collections.Generic;
using UnityEngine;

//* 此文件为工具生成 *
//* 修改会被覆盖， 谨慎*
//* 协议内容和结构发生变化时 请和服务器联系重新生成 *

// PVPChangePasswdReq
public class PVPChangePasswdReq : GuildMessageCommand 
{
    /// <summary>
    /// Stored into the inherited minorCmd by the constructor; PVPChangePasswdRes below uses 42.
    /// </summary>
    public const uint MIN_CMD = 41;

	public uint passwd;


	public PVPChangePasswdReq()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Reads the base part before passwd, the same order Write uses, so the uint read here is the
	/// one Write put after the base data.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.passwd = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.passwd);
	}
}

// PVPChangePasswdRes
public class PVPChangePasswdRes : GuildMessageCommand 
{
    /// <summary>
    /// Assigned to minorCmd in the constructor, so a freshly built instance already carries its
    /// command number before any Read.
    /// </summary>
    public const uint MIN_CMD = 42;

	public uint ret;

	public uint passwd;


	public PVPChangePasswdRes()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// ret is read before passwd, matching Write; swapping the two calls in only one method would
	/// exchange the two values between sender and receiver.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.passwd = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.passwd);
	}
}

// PVPEndReq
public class PVPEndReq : FriendMessageCommand 
{
    /// <summary>
    /// PVPEndRes uses 68 and carries the same single endType field, so the two classes differ on
    /// the wire only by this number.
    /// </summary>
    public const uint MIN_CMD = 67;

	public uint endType;


	public PVPEndReq()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Besides the base part, the message body is a single uint, endType.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.endType = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.endType);
	}
}

// PVPEndRes
public class PVPEndRes : FriendMessageCommand 
{
    public const uint MIN_CMD = 68;

	public uint endType;


	public PVPEndRes()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Same layout as PVPEndReq.Read: base part, then endType.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.endType = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.endType);
	}
}

// PVPFightRobotNotify
public class PVPFightRobotNotify : MapCommand 
{
    public const uint MIN_CMD = 40;

	/// <summary>
	/// Created in the constructor because Read fills this object in place instead of assigning a
	/// new one; if it is set to null, both Read and Write throw NullReferenceException.
	/// </summary>
	public WorldFightPlayerInfo target;


	public PVPFightRobotNotify()
	{
		minorCmd = MIN_CMD;
		target = new WorldFightPlayerInfo();
	}

	/// <summary>
	/// The whole body is delegated to WorldFightPlayerInfo, so this message's layout changes
	/// whenever that type's Read and Write change.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.target.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.target.Write(mCWriteStream);
	}
}

// PVPInvitationNotify
public class PVPInvitationNotify : FriendMessageCommand 
{
    public const uint MIN_CMD = 64;

	/// <summary>
	/// Pre-created by the constructor so Read can call Read on it directly; it must stay non-null
	/// for Write as well.
	/// </summary>
	public PlayerSimpleInfo invitationPlayer;


	public PVPInvitationNotify()
	{
		minorCmd = MIN_CMD;
		invitationPlayer = new PlayerSimpleInfo();
	}

	/// <summary>
	/// Everything after the base part is read by PlayerSimpleInfo itself.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.invitationPlayer.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.invitationPlayer.Write(mCWriteStream);
	}
}

// PVPInvitationReq
public class PVPInvitationReq : FriendMessageCommand 
{
    public const uint MIN_CMD = 63;

	/// <summary>
	/// Only field of the request; written as one uint after the base part.
	/// </summary>
	public uint playerId;


	public PVPInvitationReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerId);
	}
}

// PVPInvitationRes
public class PVPInvitationRes : FriendMessageCommand 
{
    public const uint MIN_CMD = 64;

	public uint playerId;

	public uint ret;

	/// <summary>
	/// Set to string.Empty in the constructor, so the field is not null before the first Read or
	/// assignment.
	/// </summary>
	public string playerName;


	public PVPInvitationRes()
	{
		minorCmd = MIN_CMD;
		playerName = string.Empty;
	}

	/// <summary>
	/// Order is playerId, ret, then playerName; the string comes last, so the two uints sit at
	/// fixed positions right after the base part.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerId = mCReadStream.ReadUInt();
		this.ret = mCReadStream.ReadUInt();
		this.playerName = mCReadStream.ReadString();
	}

	/// <summary>
	/// Mirrors Read exactly; adding a field between the uints and the string needs the same change
	/// in both methods.
	/// </summary>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerId);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteString(this.playerName);
	}
}

// PVPplayerInfoReq
public class PVPplayerInfoReq : WorldMessageCommand 
{
    public const uint MIN_CMD = 50;


	/// <summary>
	/// The class has no fields of its own, so the body is empty after the base part and the message
	/// is told apart only by its command number.
	/// </summary>
	public PVPplayerInfoReq()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Only the base part is read; there is nothing else to consume.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}

// PVPplayerInfoRes
public class PVPplayerInfoRes : WorldMessageCommand 
{
    public const uint MIN_CMD = 51;

	/// <summary>
	/// First of eleven uint fields that Read and Write handle in declaration order.
	/// </summary>
	public uint score;

	public uint rank;

	public uint firstWin;

	public uint winCount;

	public uint lastRank;

	public uint getLastRankAward;

	public uint pvpCoin;

	public uint endTime;

	public uint getGold;

	public uint lastweekScore;

	public uint getweekAward;


	public PVPplayerInfoRes()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Reads eleven uints in fixed order, from score to getweekAward; inserting a field without the
	/// same change in Write and on the sending side shifts every value after it.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.score = mCReadStream.ReadUInt();
		this.rank = mCReadStream.ReadUInt();
		this.firstWin = mCReadStream.ReadUInt();
		this.winCount = mCReadStream.ReadUInt();
		this.lastRank = mCReadStream.ReadUInt();
		this.getLastRankAward = mCReadStream.ReadUInt();
		this.pvpCoin = mCReadStream.ReadUInt();
		this.endTime = mCReadStream.ReadUInt();
		this.getGold = mCReadStream.ReadUInt();
		this.lastweekScore = mCReadStream.ReadUInt();
		this.getweekAward = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Writes the eleven uints in the order Read expects, starting with score and ending with
	/// getweekAward.
	/// </summary>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.score);
		mCWriteStream.WriteUInt(this.rank);
		mCWriteStream.WriteUInt(this.firstWin);
		mCWriteStream.WriteUInt(this.winCount);
		mCWriteStream.WriteUInt(this.lastRank);
		mCWriteStream.WriteUInt(this.getLastRankAward);
		mCWriteStream.WriteUInt(this.pvpCoin);
		mCWriteStream.WriteUInt(this.endTime);
		mCWriteStream.WriteUInt(this.getGold);
		mCWriteStream.WriteUInt(this.lastweekScore);
		mCWriteStream.WriteUInt(this.getweekAward);
	}
}

// PackageCodeReq
public class PackageCodeReq : LoginCommand 
{
    public const uint MIN_CMD = 19;

	/// <summary>
	/// Starts as an empty string from the constructor, so it is not null until Read or a caller
	/// replaces it.
	/// </summary>
	public string code;


	public PackageCodeReq()
	{
		minorCmd = MIN_CMD;
		code = string.Empty;
	}

	/// <summary>
	/// The body is one string after the base part.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.code = mCReadStream.ReadString();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteString(this.code);
	}
}

// PackageCodeRes
public class PackageCodeRes : LoginCommand 
{
    public const uint MIN_CMD = 20;

	/// <summary>
	/// Only field; one uint after the base part.
	/// </summary>
	public uint ret;


	public PackageCodeRes()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}

// PartnerComposeReq
public class PartnerComposeReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 127;

	/// <summary>
	/// Sent as the single uint of the body.
	/// </summary>
	public uint id;


	public PartnerComposeReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
	}
}

// PartnerComposeRes
public class PartnerComposeRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 128;

	/// <summary>
	/// One uint after the base part, read and written at the same position.
	/// </summary>
	public uint ret;


	public PartnerComposeRes()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}

// PartnerEvent
public class PartnerEvent : BaseMsg 
{
	/// <summary>
	/// Read and Write handle these five uints in declared order, before the partnerId count.
	/// </summary>
	public uint id;

	public uint endTime;

	public uint openTime;

	public uint isComplete;

	public uint isLock;

	/// <summary>
	/// Travels as a uint count and then the ids. Read always replaces this with a new array, which
	/// is empty when the count is 0. Write accepts null and sends count 0, so a null array is read
	/// back as an empty one.
	/// </summary>
	public uint[] partnerId;


	public PartnerEvent()
	{
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.endTime = mCReadStream.ReadUInt();
		this.openTime = mCReadStream.ReadUInt();
		this.isComplete = mCReadStream.ReadUInt();
		this.isLock = mCReadStream.ReadUInt();
		// The count comes after isLock, so all five scalars must be read first. Example: the
		// stream values 3, 4, 8, 15 give partnerIdNum = 3 and partnerId = {4, 8, 15}.
		uint partnerIdNum = mCReadStream.ReadUInt();
		this.partnerId = new uint[partnerIdNum];
		for (int i = 0;i < partnerIdNum;++i)
		{
			this.partnerId[i] = mCReadStream.ReadUInt();
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.endTime);
		mCWriteStream.WriteUInt(this.openTime);
		mCWriteStream.WriteUInt(this.isComplete);
		mCWriteStream.WriteUInt(this.isLock);
		// A null array takes the else branch and writes only a 0 count. A non-null array writes
		// its Length, then each element.
		if (this.partnerId != null)
		{
			uint partnerIdNum = (uint)this.partnerId.Length;
			mCWriteStream.WriteUInt(partnerIdNum);
			for (int i = 0;i < partnerIdNum;++i)
			{
				mCWriteStream.WriteUInt(this.partnerId[i]);
			}
		}
		else 
		{
			mCWriteStream.WriteUInt(0);
		}
	}
}

// PartnerEventReq
public class PartnerEventReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 266;

	public uint id;

	public uint operType;

	/// <summary>
	/// Backing field for partnerId. The getter creates an empty list on first access, so callers
	/// can Add without a null check; setting null only returns it to lazy creation.
	/// </summary>
	private List<uint> mpartnerId;
	public List<uint> partnerId
	{
		get 
		{ 
			if (this.mpartnerId == null)
			{
				this.mpartnerId = new List<uint>();
			}
			return mpartnerId; 
		}
		set { mpartnerId = value; }
	}

	public PartnerEventReq()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Body order: id, operType, the id count, then that many ids.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.operType = mCReadStream.ReadUInt();
		uint partnerIdNum = mCReadStream.ReadUInt();
		// The backing field is assigned directly, with the count as capacity, and the loop adds
		// through the property, which now returns this same list. A count above int.MaxValue
		// becomes negative in the cast, and the List constructor then throws
		// ArgumentOutOfRangeException.
		this.mpartnerId = new List<uint>((int)partnerIdNum);
		for (int i = 0;i < partnerIdNum;++i)
		{
			this.partnerId.Add(mCReadStream.ReadUInt());
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.operType);
		// The count is taken through the getter, so an unset list writes count 0 and no items.
		// Example: id 7, operType 1 and a list {2, 5} write 7, 1, 2, 2, 5 after the base part.
		uint partnerIdNum = (uint)this.partnerId.Count;
        mCWriteStream.WriteUInt(partnerIdNum);
		for (int i = 0;i < partnerIdNum;++i)
		{
			mCWriteStream.WriteUInt(this.partnerId[i]);
		}
	}
}

// PartnerEventRes
public class PartnerEventRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 267;

	/// <summary>
	/// One uint body after the base part.
	/// </summary>
	public uint ret;


	public PartnerEventRes()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}

// PartnerGetNotify
public class PartnerGetNotify : PlayerInfoCommand 
{
    public const uint MIN_CMD = 133;

	/// <summary>
	/// Created in the constructor because Read fills it in place; the body of the message is
	/// exactly one PartnerInfo.
	/// </summary>
	public PartnerInfo partner;


	public PartnerGetNotify()
	{
		minorCmd = MIN_CMD;
		partner = new PartnerInfo();
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.partner.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.partner.Write(mCWriteStream);
	}
}

// PartnerInfo
public class PartnerInfo : BaseMsg 
{
	public uint id;

	public uint level;

	public uint stars;

	public string name;

	/// <summary>
	/// Read fills every slot with a newly read PlayerGiftInfo. In Write, a null array sends count
	/// 0, but a null element inside a non-null array throws, since Write is called on each element.
	/// </summary>
	public PlayerGiftInfo[] skills;

	public uint skillCost;

	public uint exp;

	public uint isActive;


	public PartnerInfo()
	{
		name = string.Empty;
	}

	/// <summary>
	/// Fields follow in the order id, level, stars, name, the skills count and items, skillCost,
	/// exp, isActive. The three trailing uints come after the variable-length skills, so their
	/// position depends on the count read here.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.level = mCReadStream.ReadUInt();
		this.stars = mCReadStream.ReadUInt();
		this.name = mCReadStream.ReadString();
		uint skillsNum = mCReadStream.ReadUInt();
		// Always a new array, empty when skillsNum is 0, so skills is non-null after any
		// successful Read.
		this.skills = new PlayerGiftInfo[skillsNum];
		for (int i = 0;i < skillsNum;++i)
		{
			PlayerGiftInfo skillsIns = new PlayerGiftInfo();
			skillsIns.Read(mCReadStream);
			this.skills[i] = skillsIns;
		}
		this.skillCost = mCReadStream.ReadUInt();
		this.exp = mCReadStream.ReadUInt();
		this.isActive = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.level);
		mCWriteStream.WriteUInt(this.stars);
		mCWriteStream.WriteString(this.name);
		// For a null array, only the 0 count is written and the loop is skipped. Example: two
		// skills write 2, then each PlayerGiftInfo's own fields, then skillCost.
		if (this.skills != null)
		{
			uint skillsNum = (uint)this.skills.Length;
			mCWriteStream.WriteUInt(skillsNum);
			for (int i = 0;i < skillsNum;++i)
			{
				this.skills[i].Write(mCWriteStream);
			}
		}
		else 
		{
			mCWriteStream.WriteUInt(0);
		}
		mCWriteStream.WriteUInt(this.skillCost);
		mCWriteStream.WriteUInt(this.exp);
		mCWriteStream.WriteUInt(this.isActive);
	}
}

// PartnerNumberInfo
public class PartnerNumberInfo : BaseMsg 
{
	public uint id;

	/// <summary>
	/// Backing field for equip; the getter creates the list lazily, so Write, which reads Count
	/// through the getter, never meets null.
	/// </summary>
	private List<EquipInfo> mequip;
	public List<EquipInfo> equip
	{
		get 
		{ 
			if (this.mequip == null)
			{
				this.mequip = new List<EquipInfo>();
			}
			return mequip; 
		}
		set { mequip = value; }
	}

	public uint showWeaponType;


	public PartnerNumberInfo()
	{
	}

	/// <summary>
	/// Body order: id, the equip count with that many EquipInfo records, then showWeaponType.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		uint equipNum = mCReadStream.ReadUInt();
		// The backing field is replaced with a list sized to the count, and EquipInfo records are
		// then added through the getter. Each record is created before its own Read fills it.
		this.mequip = new List<EquipInfo>((int)equipNum);
		for (int i = 0;i < equipNum;++i)
		{
			EquipInfo equipIns = new EquipInfo();
			equipIns.Read(mCReadStream);
			this.equip.Add(equipIns);
		}
		// Read after the whole equip list, so its position moves with the number and size of the
		// EquipInfo records.
		this.showWeaponType = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		// Example: an unset equip list writes id, count 0, then showWeaponType, which is three
		// uints after the base part if id and showWeaponType are uints.
		uint equipNum = (uint)this.equip.Count;
        mCWriteStream.WriteUInt(equipNum);
		for (int i = 0;i < equipNum;++i)
		{
			this.equip[i].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.showWeaponType);
	}
}

// PartnerPassiveReq
public class PartnerPassiveReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 46;


	/// <summary>
	/// No fields of its own; only the base part goes on the wire.
	/// </summary>
	public PartnerPassiveReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}

// PartnerPassiveRes
public class PartnerPassiveRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 47;

	/// <summary>
	/// Backing field for guildSkills, created lazily by the getter so it is never null when read
	/// through the property.
	/// </summary>
	private List<GuildSkill> mguildSkills;
	public List<GuildSkill> guildSkills
	{
		get 
		{ 
			if (this.mguildSkills == null)
			{
				this.mguildSkills = new List<GuildSkill>();
			}
			return mguildSkills; 
		}
		set { mguildSkills = value; }
	}


	public PartnerPassiveRes()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// The body is a count followed by that many GuildSkill records, each read into a fresh
	/// instance.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint guildSkillsNum = mCReadStream.ReadUInt();
		this.mguildSkills = new List<GuildSkill>((int)guildSkillsNum);
		for (int i = 0;i < guildSkillsNum;++i)
		{
			GuildSkill guildSkillsIns = new GuildSkill();
			guildSkillsIns.Read(mCReadStream);
			this.guildSkills.Add(guildSkillsIns);
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// The count comes from the getter, so an unset list writes only a 0 count.
		uint guildSkillsNum = (uint)this.guildSkills.Count;
        mCWriteStream.WriteUInt(guildSkillsNum);
		for (int i = 0;i < guildSkillsNum;++i)
		{
			this.guildSkills[i].Write(mCWriteStream);
		}
	}
}

// PartnerPassiveUpReq
public class PartnerPassiveUpReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 48;

	/// <summary>
	/// Sent first, then level; PartnerPassiveUpRes repeats these two after its ret.
	/// </summary>
	public uint subid;

	public uint level;


	public PartnerPassiveUpReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.subid = mCReadStream.ReadUInt();
		this.level = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.subid);
		mCWriteStream.WriteUInt(this.level);
	}
}

// PartnerPassiveUpRes
public class PartnerPassiveUpRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 49;

	public uint ret;

	public uint subid;

	public uint level;


	public PartnerPassiveUpRes()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// ret comes before subid and level, so reading these in a different order from Write mixes up
	/// all three.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.subid = mCReadStream.ReadUInt();
		this.level = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.subid);
		mCWriteStream.WriteUInt(this.level);
	}
}

// PartnerReNameReq
public class PartnerReNameReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 131;

	/// <summary>
	/// id is a uint followed by the name string; the string must stay last for the uint to sit
	/// right after the base part.
	/// </summary>
	public uint id;

	public string name;


	public PartnerReNameReq()
	{
		minorCmd = MIN_CMD;
		// Starts empty so name is not null before the first Read or assignment.
		name = string.Empty;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.name = mCReadStream.ReadString();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteString(this.name);
	}
}

// PartnerReNameRes
public class PartnerReNameRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 132;

	public uint ret;

	public PartnerInfo partner;


	public PartnerReNameRes()
	{
		minorCmd = MIN_CMD;
		// Pre-created so Read can fill it in place after ret; if it is set to null, Read and Write
		// throw.
		partner = new PartnerInfo();
	}

	/// <summary>
	/// Body is ret, then a full PartnerInfo with its own variable-length skills list.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.partner.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		this.partner.Write(mCWriteStream);
	}
}

// PartnerRecoverReq
public class PartnerRecoverReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 129;

	public uint id;


	public PartnerRecoverReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
	}
}

// PartnerRecoverRes
public class PartnerRecoverRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 130;

	public uint ret;

	/// <summary>
	/// Created in the constructor because Read calls Read on it rather than replacing it.
	/// </summary>
	public PartnerInfo partner;


	public PartnerRecoverRes()
	{
		minorCmd = MIN_CMD;
		partner = new PartnerInfo();
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.partner.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		this.partner.Write(mCWriteStream);
	}
}

// PartnerSetFightReq
public class PartnerSetFightReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 123;

	/// <summary>
	/// Written before fightType; PartnerSetFightRes carries the same two fields after its ret.
	/// </summary>
	public uint id;

	public uint fightType;


	public PartnerSetFightReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.fightType = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.fightType);
	}
}

// PartnerSetFightRes
public class PartnerSetFightRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 124;

	public uint ret;

	public uint id;    //魔能兽id

	public uint fightType;

	public uint curPartner;


	public PartnerSetFightRes()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Four uints in the order ret, id, fightType, curPartner; Write emits them in the same order.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.id = mCReadStream.ReadUInt();
		this.fightType = mCReadStream.ReadUInt();
		this.curPartner = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.fightType);
		mCWriteStream.WriteUInt(this.curPartner);
	}
}

// PartnerSimpleInfo
public class PartnerSimpleInfo : BaseMsg 
{
	public uint id;

	public uint level;

	public uint stars;

	/// <summary>
	/// One of two string fields; both are set to string.Empty by the constructor, so neither is
	/// null before the first Read.
	/// </summary>
	public string name;

	public uint fight;

	public string leaderName;

	public uint leaderId;

	public uint vipLevel;

	public uint jobTitleId;

	public uint roleId;


	public PartnerSimpleInfo()
	{
		name = string.Empty;
		leaderName = string.Empty;
	}

	/// <summary>
	/// Strings sit between uints (name after stars, leaderName after fight), so each later uint's
	/// position depends on the lengths the string calls consume.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.level = mCReadStream.ReadUInt();
		this.stars = mCReadStream.ReadUInt();
		this.name = mCReadStream.ReadString();
		this.fight = mCReadStream.ReadUInt();
		this.leaderName = mCReadStream.ReadString();
		this.leaderId = mCReadStream.ReadUInt();
		this.vipLevel = mCReadStream.ReadUInt();
		this.jobTitleId = mCReadStream.ReadUInt();
		this.roleId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.level);
		mCWriteStream.WriteUInt(this.stars);
		mCWriteStream.WriteString(this.name);
		mCWriteStream.WriteUInt(this.fight);
		mCWriteStream.WriteString(this.leaderName);
		mCWriteStream.WriteUInt(this.leaderId);
		mCWriteStream.WriteUInt(this.vipLevel);
		mCWriteStream.WriteUInt(this.jobTitleId);
		mCWriteStream.WriteUInt(this.roleId);
	}
}

// PartnerTeamInfo
public class PartnerTeamInfo : BaseMsg 
{
	/// <summary>
	/// Backing field for roles; the getter creates an empty list on first use, so Write can take
	/// Count without a null check.
	/// </summary>
	private List<PartnerNumberInfo> mroles;
	public List<PartnerNumberInfo> roles
	{
		get 
		{ 
			if (this.mroles == null)
			{
				this.mroles = new List<PartnerNumberInfo>();
			}
			return mroles; 
		}
		set { mroles = value; }
	}


	public PartnerTeamInfo()
	{
	}

	/// <summary>
	/// Nests two levels of counted lists: a roles count, then for each role its id, its own equip
	/// count with that many records, and showWeaponType.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint rolesNum = mCReadStream.ReadUInt();
		this.mroles = new List<PartnerNumberInfo>((int)rolesNum);
		for (int i = 0;i < rolesNum;++i)
		{
			PartnerNumberInfo rolesIns = new PartnerNumberInfo();
			rolesIns.Read(mCReadStream);
			this.roles.Add(rolesIns);
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// Example: two roles with 1 and 0 equips write 2, then id, 1, one EquipInfo,
		// showWeaponType, then id, 0, showWeaponType.
		uint rolesNum = (uint)this.roles.Count;
        mCWriteStream.WriteUInt(rolesNum);
		for (int i = 0;i < rolesNum;++i)
		{
			this.roles[i].Write(mCWriteStream);
		}
	}
}

// PartnerUpSkillReq
public class PartnerUpSkillReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 125;

	public uint id;

	public uint subid;

	public uint level;


	public PartnerUpSkillReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.subid = mCReadStream.ReadUInt();
		this.level = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.subid);
		mCWriteStream.WriteUInt(this.level);
	}
}

// PartnerUpSkillRes
public class PartnerUpSkillRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 126;

	public uint ret;

	public uint subid;

	public uint level;

	public uint id;

	/// <summary>
	/// Pre-created so Read can fill it after the four uints ret, subid, level and id.
	/// </summary>
	public PartnerInfo partner;


	public PartnerUpSkillRes()
	{
		minorCmd = MIN_CMD;
		partner = new PartnerInfo();
	}

	/// <summary>
	/// Body order: ret, subid, level, id, then the nested PartnerInfo. This differs from
	/// PartnerUpSkillReq, which starts with id.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.subid = mCReadStream.ReadUInt();
		this.level = mCReadStream.ReadUInt();
		this.id = mCReadStream.ReadUInt();
		this.partner.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.subid);
		mCWriteStream.WriteUInt(this.level);
		mCWriteStream.WriteUInt(this.id);
		this.partner.Write(mCWriteStream);
	}
}

// PartnersBagReq
public class PartnersBagReq : PlayerInfoCommand 
{
    public const uint MIN_CMD = 119;


	/// <summary>
	/// An empty body: only the base part is read and written.
	/// </summary>
	public PartnersBagReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}

// PartnersBagRes
public class PartnersBagRes : PlayerInfoCommand 
{
    public const uint MIN_CMD = 120;

	/// <summary>
	/// Backing field for partners; the getter creates the list on first access.
	/// </summary>
	private List<PartnerInfo> mpartners;
	public List<PartnerInfo> partners
	{
		get 
		{ 
			if (this.mpartners == null)
			{
				this.mpartners = new List<PartnerInfo>();
			}
			return mpartners; 
		}
		set { mpartners = value; }
	}

	public uint curPartnerId;

	public uint partnerPos;


	public PartnersBagRes()
	{
		minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Reads the partners count and that many PartnerInfo records, then curPartnerId and
	/// partnerPos. The two trailing uints therefore follow all nested skills data.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint partnersNum = mCReadStream.ReadUInt();
		this.mpartners = new List<PartnerInfo>((int)partnersNum);
		for (int i = 0;i < partnersNum;++i)
		{
			PartnerInfo partnersIns = new PartnerInfo();
			partnersIns.Read(mCReadStream);
			this.partners.Add(partnersIns);
		}
		this.curPartnerId = mCReadStream.ReadUInt();
		this.partnerPos = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// An unset list writes count 0, so the message then carries only curPartnerId and
		// partnerPos after the base part.
		uint partnersNum = (uint)this.partners.Count;
        mCWriteStream.WriteUInt(partnersNum);
		for (int i = 0;i < partnersNum;++i)
		{
			this.partners[i].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.curPartnerId);
		mCWriteStream.WriteUInt(this.partnerPos);
	}
}

// Player3DInfo
public class Player3DInfo : BaseMsg 
{
	/// <summary>
	/// Created in the constructor and read in place before the equips count, so it must stay
	/// non-null.
	/// </summary>
	public PlayerSimpleInfo playerInfo;

	/// <summary>
	/// Read always allocates a new array, empty when the count is 0. Write sends count 0 for null
	/// and needs every element non-null.
	/// </summary>
	public WeaponSimpleInfo[] equips;


	public Player3DInfo()
	{
		playerInfo = new PlayerSimpleInfo();
	}

	/// <summary>
	/// The whole PlayerSimpleInfo comes first, so the equips count is read only after that record
	/// has consumed its fields.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerInfo.Read(mCReadStream);
		uint equipsNum = mCReadStream.ReadUInt();
		this.equips = new WeaponSimpleInfo[equipsNum];
		for (int i = 0;i < equipsNum;++i)
		{
			WeaponSimpleInfo equipsIns = new WeaponSimpleInfo();
			equipsIns.Read(mCReadStream);
			this.equips[i] = equipsIns;
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.playerInfo.Write(mCWriteStream);
		if (this.equips != null)
		{
			uint equipsNum = (uint)this.equips.Length;
			mCWriteStream.WriteUInt(equipsNum);
			for (int i = 0;i < equipsNum;++i)
			{
				this.equips[i].Write(mCWriteStream);
			}
		}
		else 
		{
			mCWriteStream.WriteUInt(0);
		}
	}
}

// PlayerDumpApplyNotify
public class PlayerDumpApplyNotify : FriendMessageCommand 
{
    public const uint MIN_CMD = 53;

	/// <summary>
	/// The only ulong field in these messages; both methods use the ULong stream calls for it, so
	/// its type and those calls must change together.
	/// </summary>
	public ulong dumpUid;

	public PlayerSimpleInfo targetPlayer;

	public uint ret;

	public uint isReconnect;


	public PlayerDumpApplyNotify()
	{
		minorCmd = MIN_CMD;
		targetPlayer = new PlayerSimpleInfo();
	}

	/// <summary>
	/// Order: dumpUid, the nested targetPlayer, ret, isReconnect. Because targetPlayer is read in
	/// place, the constructor must create it.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.dumpUid = mCReadStream.ReadULong();
		this.targetPlayer.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.isReconnect = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.dumpUid);
		this.targetPlayer.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.isReconnect);
	}
}

// PlayerDumpApplyReq
public class PlayerDumpApplyReq : FriendMessageCommand 
{
    public const uint MIN_CMD = 52;

	/// <summary>
	/// The single uint of the request body after the base part.
	/// </summary>
	public uint targetId;


	public PlayerDumpApplyReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.targetId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.targetId);
	}
}

// PlayerDumpEndReq
public class PlayerDumpEndReq : FriendMessageCommand 
{
    public const uint MIN_CMD = 56;

	/// <summary>
	/// Read and written before badEnd; the body is these two uints in this order.
	/// </summary>
	public uint comob;

	public uint badEnd;


	public PlayerDumpEndReq()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.comob = mCReadStream.ReadUInt();
		this.badEnd = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.comob);
		mCWriteStream.WriteUInt(this.badEnd);
	}
}
