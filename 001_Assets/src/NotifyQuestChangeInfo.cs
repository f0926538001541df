/// <summary>
/// Message with minor command 62 wrapping a single QuestInfo, created in the constructor so Read
/// fills it in place and Write serializes it after the base fields.
/// </summary>
public class NotifyQuestChangeInfo : PlayerInfoCommand
{
	public const uint MIN_CMD = 62u;
	
	
	public QuestInfo info;
	public NotifyQuestChangeInfo():base()
	{
		this.minorCmd = MIN_CMD;
		this.info = new QuestInfo();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.info.Read(mCReadStream);
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.info.Write(mCWriteStream);
	}
}
