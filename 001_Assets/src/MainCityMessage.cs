/// <summary>
/// Four map messages about players in the main city, each with its own minor command: one player
/// entering, several entering, one player's attributes changing, and a player leaving, named by a
/// 64-bit uid. Each Read and Write first runs the base class step and then handles the payload in
/// one fixed order, so Read takes the fields in exactly the order Write put them.
/// </summary>
public class PlayerEnterMainCityNotify : MapCommand
{
	public const uint MIN_CMD = 20u;

	public MainCityPlayerAttrInfo player;

	public PlayerEnterMainCityNotify()
	{
		this.minorCmd = MIN_CMD;
		// Created up front because Read fills this object in place rather than making a new one;
		// if it were null, Read and Write would throw.
		this.player = new MainCityPlayerAttrInfo();
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.player.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.player.Write(mCWriteStream);
	}
}
public class PlayerEnterMainCityNotifyOther : MapCommand
{
	public const uint MIN_CMD = 21u;

	public MainCityPlayerAttrInfo[] player;

	public PlayerEnterMainCityNotifyOther()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// The payload is a uint count followed by that many records. A count of 3 builds a
		// three-slot array and reads three records in order.
		uint playerLength = mCReadStream.ReadUInt();
		this.player = new MainCityPlayerAttrInfo[playerLength];
		for (int i = 0; i < (int)playerLength; i++)
		{
			MainCityPlayerAttrInfo mainCityPlayerAttrInfo = new MainCityPlayerAttrInfo();
			mainCityPlayerAttrInfo.Read(mCReadStream);
			this.player[i] = mainCityPlayerAttrInfo;
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// A null array goes out as count 0, so the receiver's Read builds an empty array rather
		// than null.
		if (this.player != null)
		{
			uint playerLength = (uint)this.player.Length;
			mCWriteStream.WriteUInt(playerLength);
			for (int i = 0; i < (int)playerLength; i++)
			{
				this.player[i].Write(mCWriteStream);
			}
		}
		else
		{
			mCWriteStream.WriteUInt(0u);
		}
	}
}
public class PlayerInfoChangeMainCityNotify : MapCommand
{
	public const uint MIN_CMD = 24u;

	public MainCityPlayerAttrInfo player;

	public PlayerInfoChangeMainCityNotify()
	{
		this.minorCmd = MIN_CMD;
		this.player = new MainCityPlayerAttrInfo();
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.player.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.player.Write(mCWriteStream);
	}
}
public class PlayerLeaveMainCityNotify : MapCommand
{
	public const uint MIN_CMD = 22u;

	public ulong playerUid;

	public PlayerLeaveMainCityNotify()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerUid = mCReadStream.ReadULong();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.playerUid);
	}
}
