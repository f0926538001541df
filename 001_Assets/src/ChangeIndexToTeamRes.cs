/// <summary>
/// Reply with minorCmd 27 carrying ret, the team index and a nested PartnerTeamInfo that serializes
/// itself; the constructor allocates partnerteam because Read fills that object in place.
/// </summary>
public class ChangeIndexToTeamRes : PlayerInfoCommand { 
    public const uint MIN_CMD = 27; 

    public uint ret; //返回信息
    public byte teamIndex; //队伍编号
    public PartnerTeamInfo partnerteam; //队伍列表

    public ChangeIndexToTeamRes() { 
        minorCmd = MIN_CMD;
        partnerteam = new PartnerTeamInfo();
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            ret = mCReadStream.ReadUInt();
            // teamIndex goes through ReadByte into a byte, unlike the uint fields around it.
            teamIndex = mCReadStream.ReadByte();
            partnerteam.Read(mCReadStream);
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(ret);
            mCWriteStream.WriteByte(teamIndex);
            partnerteam.Write(mCWriteStream);
            } 
} 
