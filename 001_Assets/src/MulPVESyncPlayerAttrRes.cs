/// <summary>
/// 23-43多人pve玩家战斗属性更新(16主)
/// </summary>
public class MulPVESyncPlayerAttrRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 43;

    /// <summary>
    /// Same layout as the minor-15 attribute message: a uint count followed by each fighter's
    /// attribute record.
    /// </summary>
    public FightAttrInfo[] fightersInfo;            //所有玩家战斗数据

    public MulPVESyncPlayerAttrRes() : base()
    {
        minorCmd = MulPVESyncPlayerAttrRes.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        uint _fightersInfo_Len = mCReadStream.ReadUInt();
        // Read always replaces the array, even when the count is zero, so entries from an earlier
        // read never remain.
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
            // A null array is sent as count 0 rather than skipped, so the reader always finds a
            // count field here.
            uint _fightersInfo_Len = (uint)fightersInfo.Length;
            mCWriteStream.WriteUInt(_fightersInfo_Len);
            for (int i = 0; i < _fightersInfo_Len; i++)
            {
                fightersInfo[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
    }
}
