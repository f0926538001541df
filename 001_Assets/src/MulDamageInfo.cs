/// <summary>
/// 多人在线Boss伤害信息
/// </summary>
public class MulDamageInfo : BaseMsg
{
    /// <summary>
    /// The fighter id and the damage total are both 64-bit and use the ULong calls. Switching
    /// either one to a 32-bit call would misalign every field after it.
    /// </summary>
    public ulong fightUID;
    public ulong damage;
    public uint jobID;
    public string playerName;
    public uint help;//支援的玩家为1,自己的玩家为0

	public MulDamageInfo():base()
	{
        // playerName starts empty, so an instance that has not been read still has a string to
        // write.
        playerName = string.Empty;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        fightUID = mCReadStream.ReadULong();
        damage = mCReadStream.ReadULong();
        jobID = mCReadStream.ReadUInt();
        playerName = mCReadStream.ReadString();
        help = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteULong(fightUID);
        mCWriteStream.WriteULong(damage);
        mCWriteStream.WriteUInt(jobID);
        mCWriteStream.WriteString(playerName);
        mCWriteStream.WriteUInt(help);
    }
}
