/// <summary>
/// 23-17多人副本中创建所有npc请求(16主)
/// </summary>
public class MulPVECreateNpc : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 17;

    /// <summary>
    /// Left null by the constructor. Write then sends count 0, and Read always replaces the field
    /// with an array of the received length.
    /// </summary>
    public DungeonsNpcInfo[] npcInfo;                       //副本中创建的所有的npc

    public MulPVECreateNpc() : base()
    {
        minorCmd = MulPVECreateNpc.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The count comes first, then each npc's own data in order. For a count of 3, the array
        // gets three entries, filled by three successive DungeonsNpcInfo reads.
        uint _npcInfo_Len = mCReadStream.ReadUInt();
        npcInfo = new DungeonsNpcInfo[_npcInfo_Len];
        for (int i = 0; i < _npcInfo_Len; i++)
        {
            DungeonsNpcInfo msg = new DungeonsNpcInfo();
            msg.Read(mCReadStream); // DungeonsNpcInfo
            npcInfo[i] = msg;
        }
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        if (npcInfo != null)
        {
            uint _npcInfo_Len = (uint)npcInfo.Length;
            mCWriteStream.WriteUInt(_npcInfo_Len);
            for (int i = 0; i < _npcInfo_Len; i++)
            {
                // Each element must be non-null, because its Write is called directly.
                npcInfo[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
    }
}
