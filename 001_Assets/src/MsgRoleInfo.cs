/// <summary>
/// 查看玩家
/// </summary>
public class MsgRoleInfo : BaseMsg
{
    public uint roleId;

	public MsgRoleInfo():base()
	{}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The payload after the base fields is this one role id, read and written as a single
        // uint.
        roleId = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(roleId);
    }
}
