#region Model


/// <summary>
///魔晶信息
/// </summary>
public class GemInfo: BaseMsg
{
	/// <summary>
	/// There are no nested objects to allocate, so the constructor leaves every field at zero.
	/// </summary>
	public GemInfo()
	{
	}

	///<summary>
	///魔晶物品唯一ID（背包中道具为0）
	///</summary>
	public ulong uid;

	///<summary>
	///魔晶类型（背包中道具为0）
	///</summary>
	public uint itemType;

	///<summary>
	///物品ID
	///</summary>
	public uint itemId;

	///<summary>
	///物品数量
	///</summary>
	public uint count;

	///<summary>
	///魔晶镶嵌槽位
	///</summary>
	public uint solt;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        // uid is the only 64-bit field and comes first; reading it with ReadUInt or moving it
        // would misalign itemType, itemId, count and solt.
        uid = mCReadStream.ReadULong();
        itemType = mCReadStream.ReadUInt();
        itemId = mCReadStream.ReadUInt();
        count = mCReadStream.ReadUInt();
        // solt ends the record, so the next record in a list starts right after it.
        solt = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteULong(uid);
        mCWriteStream.WriteUInt(itemType);
        mCWriteStream.WriteUInt(itemId);
        mCWriteStream.WriteUInt(count);
        mCWriteStream.WriteUInt(solt);
    }
}
#endregion
