/// <summary>
/// Message with minor code 4 carrying one mail id as an unsigned int after the base class's part.
/// </summary>
public class RecvMailReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 4;

    public uint mailid;
	public RecvMailReq()
	{
		minorCmd = RecvMailReq.MIN_CMD;
	}

	public override void Read (CReadStream mCReadStream)
	{ 
		base.Read (mCReadStream);
		mailid = mCReadStream.ReadUInt ();
	}

	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (mailid);
	}
}
