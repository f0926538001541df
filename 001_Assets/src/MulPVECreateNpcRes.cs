/// <summary>
/// 23-18多人副本中创建所有npc响应(16主)
/// </summary>
public class MulPVECreateNpcRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 18;

    /// <summary>
    /// Null after construction. Write sends a null array as count 0, so a receiver reading that
    /// message gets an empty array rather than null.
    /// </summary>
    public CreateNpcClientKey[] npcUid;                     //创建队伍中npc的唯一值，为0表示队伍中人尚未到全

    public MulPVECreateNpcRes() : base()
    {
        minorCmd = MulPVECreateNpcRes.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        uint _npcUid_Len = mCReadStream.ReadUInt();
        // The array is sized from the count read just before, so entries are filled by index
        // rather than appended. A count of 0 leaves an empty array.
        npcUid = new CreateNpcClientKey[_npcUid_Len];
        for (int i = 0; i < _npcUid_Len; i++)
        {
            CreateNpcClientKey msg = new CreateNpcClientKey();
            msg.Read(mCReadStream); // CreateNpcClientKey
            npcUid[i] = msg;
        }
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        if (npcUid != null)
        {
            uint _npcUid_Len = (uint)npcUid.Length;
            mCWriteStream.WriteUInt(_npcUid_Len);
            for (int i = 0; i < _npcUid_Len; i++)
            {
                // A null element would throw here. The array itself may be null, but its entries
                // may not.
                npcUid[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
    }
}
