/// <summary>
/// 多人PVE玩家伤害应答
/// </summary>
public class MulPVEDamageRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 47;

    /// <summary>
    /// Damage records for several fighters, sent as a uint count and then each record. Read always
    /// builds a fresh array, and Write sends a null array as count 0.
    /// </summary>
    public MulDamageInfo[] infos;

    public MulPVEDamageRes() : base()
    {
        minorCmd = MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        uint _infos_Len = mCReadStream.ReadUInt();
        infos = new MulDamageInfo[_infos_Len];
        for (int i = 0; i < _infos_Len; i++)
        {
            MulDamageInfo msg = new MulDamageInfo();
            msg.Read(mCReadStream); // MulDamageInfo
            // Each record reads its own fields in turn: two ULongs, a uint, a string and a uint. A
            // count of 2 therefore consumes that sequence twice.
            infos[i] = msg;
        }
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        if (infos != null)
        {
            uint _infos_Len = (uint)infos.Length;
            mCWriteStream.WriteUInt(_infos_Len);
            for (int i = 0; i < _infos_Len; i++)
            {
                infos[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
    }
}
