/// <summary>
/// Member record: a nested PlayerSimpleInfo followed by auth, allSource, curSource and online as
/// uints. The constructor creates playerInfo so Read can fill it in place. The nested record must
/// consume exactly its own fields for the four uints to line up.
/// </summary>
public class GuildPlayerInfo : BaseMsg
{
    public GuildPlayerInfo()
    {
        playerInfo = new PlayerSimpleInfo();
    }
    public PlayerSimpleInfo playerInfo;
    public uint auth;
    public uint allSource;
    public uint curSource;
    public uint online;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        playerInfo.Read(mCReadStream);
        auth = mCReadStream.ReadUInt();
        allSource = mCReadStream.ReadUInt();
        curSource = mCReadStream.ReadUInt();
        online = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        playerInfo.Write(mCWriteStream);
        mCWriteStream.WriteUInt(auth);
        mCWriteStream.WriteUInt(allSource);
        mCWriteStream.WriteUInt(curSource);
        mCWriteStream.WriteUInt(online);
    }
}
