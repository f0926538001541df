/// <summary>
/// 通天塔排名信息
/// </summary>
public class MonsterInvadeRankInfo : BaseMsg
{
    /// <summary>
    /// Ranking entries, sent as a uint count followed by each entry's own data. Read always
    /// replaces the array, and Write treats a null array as an empty one.
    /// </summary>
    public MonsterInvadeRankItem[] item;
    public uint round;// 轮次
    public uint useTime;// 通关时间，只有mapId为集训营地图时有效
    public uint rank;
    public uint mapId;

	public MonsterInvadeRankInfo():base()
	{}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The count comes first so the array can be sized before any entry is read. A count of 0
        // gives an empty array, not null.
        uint _item_Len = mCReadStream.ReadUInt();
        item = new MonsterInvadeRankItem[_item_Len];
        for (int i = 0; i < _item_Len; i++)
        {
            MonsterInvadeRankItem msg = new MonsterInvadeRankItem();
            msg.Read(mCReadStream); // MonsterInvadeRankItem
            item[i] = msg;
        }
        round = mCReadStream.ReadUInt();
        useTime = mCReadStream.ReadUInt();
        rank = mCReadStream.ReadUInt();
        mapId = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        // A null array is written as count 0, so the receiver's Read gets an empty array. Every
        // element must be non-null, because each element's Write is called directly.
        if (item != null)
        {
            uint _item_Len = (uint)item.Length;
            mCWriteStream.WriteUInt(_item_Len);
            for (int i = 0; i < _item_Len; i++)
            {
                item[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
        // The scalar fields follow the entries in the order Read expects. Changing the order on
        // only one side shifts every later value.
        mCWriteStream.WriteUInt(round);
        mCWriteStream.WriteUInt(useTime);
        mCWriteStream.WriteUInt(rank);
        mCWriteStream.WriteUInt(mapId);
    }
}
