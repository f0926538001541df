/// <summary>
/// Player-info message with minor command 95. Its payload is a uint count followed by that many
/// MonthCardsInfo records, each serialized by its own Read or Write.
/// </summary>
public class PlayerMonthCardInfo : PlayerInfoCommand
{
	public const uint MIN_CMD = 95u;

	private global::System.Collections.Generic.List<MonthCardsInfo> mmonthCards;

	public global::System.Collections.Generic.List<MonthCardsInfo> monthCards
	{
		get
		{
			if (this.mmonthCards == null)
			{
				this.mmonthCards = new global::System.Collections.Generic.List<MonthCardsInfo>();
			}
			return this.mmonthCards;
		}
		set
		{
			this.mmonthCards = value;
		}
	}

	public PlayerMonthCardInfo()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint monthCardsLength = mCReadStream.ReadUInt();
		// Read discards any earlier list and builds one presized to the count, so a count of 0
		// yields an empty list. Write counts through the getter, so a null list goes out as 0.
		this.mmonthCards = new global::System.Collections.Generic.List<MonthCardsInfo>((int)monthCardsLength);
		for (int i = 0; i < (int)monthCardsLength; i++)
		{
			MonthCardsInfo monthCardsInfo = new MonthCardsInfo();
			monthCardsInfo.Read(mCReadStream);
			this.monthCards.Add(monthCardsInfo);
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint monthCardsLength = (uint)this.monthCards.Count;
		mCWriteStream.WriteUInt(monthCardsLength);
		for (int i = 0; i < (int)monthCardsLength; i++)
		{
			this.monthCards[i].Write(mCWriteStream);
		}
	}
}
