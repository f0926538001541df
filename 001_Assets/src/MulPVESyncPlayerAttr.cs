/// <summary>
/// 23-15多人pve玩家战斗属性更新(16主)
/// </summary>
public class MulPVESyncPlayerAttr : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 15;

    /// <summary>
    /// Null after construction. A Write at that point sends count 0, and the receiver's Read then
    /// yields an empty array.
    /// </summary>
    public FightAttrInfo[] fightersInfo;            //所有玩家战斗数据

    public MulPVESyncPlayerAttr() : base()
    {
        minorCmd = MulPVESyncPlayerAttr.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        uint _fightersInfo_Len = mCReadStream.ReadUInt();
        // The array is sized from the count just read and filled by index, one FightAttrInfo per
        // fighter. Each entry reads its own fields from the stream.
        fightersInfo = new FightAttrInfo[_fightersInfo_Len];
        for (int i = 0; i < _fightersInfo_Len; i++)
        {
            FightAttrInfo msg = new FightAttrInfo();
            msg.Read(mCReadStream); // FightAttrInfo
            fightersInfo[i] = msg;
        }
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        if (fightersInfo != null)
        {
            uint _fightersInfo_Len = (uint)fightersInfo.Length;
            mCWriteStream.WriteUInt(_fightersInfo_Len);
            for (int i = 0; i < _fightersInfo_Len; i++)
            {
                // Every element must be set, because Write is called on each one without a null
                // check.
                fightersInfo[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
    }
}
