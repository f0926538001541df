/// <summary>
/// 多人副本的简要信息
/// </summary>
public class MulDungeonSimpleInfo : BaseMsg
{
    /// <summary>
    /// The fields are declared in the same order Read and Write use, twelve values in all. Keeping
    /// that match makes it easy to check the two methods against each other.
    /// </summary>
    public uint captainRoleId;
    public string captainName;
    public uint captainVipLevel;

    public uint mapId;

    //人数
    public uint playerCount;

    //房间id
    public uint roomId;
    public uint captainFight;
    public uint captainLevel;

    //是否加锁
    public uint isLock;

    //房间名
    public string title;
    public ulong roomUid;
    public uint captainPhotoId;	//队长的头像Id

    public MulDungeonSimpleInfo() : base()
    {
        // Both string fields start empty, so an instance written before Read has a value for every
        // field.
        captainName = string.Empty;
        title = string.Empty;
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        captainRoleId = mCReadStream.ReadUInt();
        captainName = mCReadStream.ReadString();
        captainVipLevel = mCReadStream.ReadUInt();
        mapId = mCReadStream.ReadUInt();
        playerCount = mCReadStream.ReadUInt();
        roomId = mCReadStream.ReadUInt();
        captainFight = mCReadStream.ReadUInt();
        captainLevel = mCReadStream.ReadUInt();
        // isLock is passed through as a raw uint. Nothing here limits it to 0 or 1.
        isLock = mCReadStream.ReadUInt();
        title = mCReadStream.ReadString();
        // roomUid is 64-bit while roomId is 32-bit. The two are carried separately, each with its
        // own stream call.
        roomUid = mCReadStream.ReadULong();
        captainPhotoId = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(captainRoleId);
        mCWriteStream.WriteString(captainName);
        mCWriteStream.WriteUInt(captainVipLevel);
        mCWriteStream.WriteUInt(mapId);
        mCWriteStream.WriteUInt(playerCount);
        mCWriteStream.WriteUInt(roomId);
        mCWriteStream.WriteUInt(captainFight);
        mCWriteStream.WriteUInt(captainLevel);
        mCWriteStream.WriteUInt(isLock);
        mCWriteStream.WriteString(title);
        mCWriteStream.WriteULong(roomUid);
        mCWriteStream.WriteUInt(captainPhotoId);
    }
}
