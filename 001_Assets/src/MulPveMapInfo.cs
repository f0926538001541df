/// <summary>
/// 多人副本地图信息
/// </summary>
public class MulPveMapInfo : BaseMsg
{
    /// <summary>
    /// Npc records for the map. Null until Read runs or a caller sets it, and written as count 0
    /// when null.
    /// </summary>
    public DungeonsNpcInfo[] npcs;
    public uint mapId;
    public uint countDown; // 触发事件倒计时
    public uint eventID;   //触发的事件id

	public MulPveMapInfo():base()
	{}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The npc list leads the payload, so mapId, countDown and eventID are reached only after
        // every npc record has been read.
        uint _npcs_Len = mCReadStream.ReadUInt();
        npcs = new DungeonsNpcInfo[_npcs_Len];
        for (int i = 0; i < _npcs_Len; i++)
        {
            DungeonsNpcInfo msg = new DungeonsNpcInfo();
            msg.Read(mCReadStream); // DungeonsNpcInfo
            npcs[i] = msg;
        }
        mapId = mCReadStream.ReadUInt();
        countDown = mCReadStream.ReadUInt();
        eventID = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        if (npcs != null)
        {
            uint _npcs_Len = (uint)npcs.Length;
            mCWriteStream.WriteUInt(_npcs_Len);
            for (int i = 0; i < _npcs_Len; i++)
            {
                // Each entry must be non-null, because its Write is called directly.
                npcs[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
        mCWriteStream.WriteUInt(mapId);
        mCWriteStream.WriteUInt(countDown);
        mCWriteStream.WriteUInt(eventID);
    }
}
