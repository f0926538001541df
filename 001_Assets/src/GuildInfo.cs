/*
 * Full guild record: id, name, photo id, declaration, score, leader level and name, guild level,
 * members, Huoyue, money and Qiandao count, then a counted GuildSkill list, a reward id and a
 * ulong guildLeaveUpTime. Read and Write walk these fields in the same order, so adding or moving
 * a field means changing both together. The constructor fills the three strings with empty strings
 * and the skill list is created on first access, so a fresh instance can be written without setup.
 */
using System.Collections.Generic;

public class GuildInfo : BaseMsg
{
    public GuildInfo()
    {
        guildName = string.Empty;
        guildDeclaration = string.Empty;
        leaderName = string.Empty;
    }
    public uint guildId;
    public string guildName;
    public uint guildPhotoId;
    public string guildDeclaration;
    public uint guildScore;
    public uint leaderLevel;
    public string leaderName;
    public uint guildLevel;
    public uint guildMembers;
    public uint guildHuoyue;
    public uint guildMoney;
    public uint guildQiandaoCount;
    private List<GuildSkill> mguildSkills;
    public List<GuildSkill> guildSkills
    {
        set
        {
            mguildSkills = value;
        }
        get
        {
            if (mguildSkills == null)
            {
                mguildSkills = new List<GuildSkill>();
            }
            return mguildSkills;
        }
    }
    public uint guildWeekHuoyueRewardId;
    public ulong guildLeaveUpTime;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        guildId = mCReadStream.ReadUInt();
        guildName = mCReadStream.ReadString();
        guildPhotoId = mCReadStream.ReadUInt();
        guildDeclaration = mCReadStream.ReadString();
        guildScore = mCReadStream.ReadUInt();
        leaderLevel = mCReadStream.ReadUInt();
        leaderName = mCReadStream.ReadString();
        guildLevel = mCReadStream.ReadUInt();
        guildMembers = mCReadStream.ReadUInt();
        guildHuoyue = mCReadStream.ReadUInt();
        guildMoney = mCReadStream.ReadUInt();
        guildQiandaoCount = mCReadStream.ReadUInt();
        uint cSize = mCReadStream.ReadUInt();
        // Reading starts a new list, so skills from an earlier Read are dropped.
        this.mguildSkills = new List<GuildSkill>();
        for (int i = 0; i < cSize; ++i)
        {
            GuildSkill objInfo = new GuildSkill();
            objInfo.Read(mCReadStream);
            guildSkills.Add(objInfo);
        }

        // These two fields come after the skill records, so they land correctly only if each
        // GuildSkill reads exactly what it wrote.
        guildWeekHuoyueRewardId = mCReadStream.ReadUInt();
        guildLeaveUpTime = mCReadStream.ReadULong();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(guildId);
        mCWriteStream.WriteString(guildName);
        mCWriteStream.WriteUInt(guildPhotoId);
        mCWriteStream.WriteString(guildDeclaration);
        mCWriteStream.WriteUInt(guildScore);
        mCWriteStream.WriteUInt(leaderLevel);
        mCWriteStream.WriteString(leaderName);
        mCWriteStream.WriteUInt(guildLevel);
        mCWriteStream.WriteUInt(guildMembers);
        mCWriteStream.WriteUInt(guildHuoyue);
        mCWriteStream.WriteUInt(guildMoney);
        mCWriteStream.WriteUInt(guildQiandaoCount);
        // For example, two skills are written as 2 and both records, then the reward id and
        // guildLeaveUpTime.
        uint cSize = (uint)guildSkills.Count;
        mCWriteStream.WriteUInt(cSize);
        for (int i = 0; i < cSize; ++i)
        {
            guildSkills[i].Write(mCWriteStream);
        }
        mCWriteStream.WriteUInt(guildWeekHuoyueRewardId);
        mCWriteStream.WriteULong(guildLeaveUpTime);
    }
}
