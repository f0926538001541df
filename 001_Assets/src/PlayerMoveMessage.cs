/// <summary>
/// Two fight messages with the same payload shape: a uint count followed by that many FighterPos
/// records. PlayerMoveNotify (minor command 2) keeps them in fightpos, and PlayerMoveReq (minor
/// command 1) keeps them in pos. Both lists are created by their getters when none exists, and Read
/// replaces the backing list with a new one sized to the incoming count.
/// </summary>
public class PlayerMoveNotify : FightCommand
{
	public const uint MIN_CMD = 2u;

	private global::System.Collections.Generic.List<FighterPos> mfightpos;

	public global::System.Collections.Generic.List<FighterPos> fightpos
	{
		get
		{
			if (this.mfightpos == null)
			{
				this.mfightpos = new global::System.Collections.Generic.List<FighterPos>();
			}
			return this.mfightpos;
		}
		set
		{
			this.mfightpos = value;
		}
	}

	public PlayerMoveNotify()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint fightposLength = mCReadStream.ReadUInt();
		// A count of 2 reads two FighterPos records. Each new object is filled in place and then
		// added through the getter, which returns this same list.
		this.mfightpos = new global::System.Collections.Generic.List<FighterPos>((int)fightposLength);
		for (int i = 0; i < (int)fightposLength; i++)
		{
			FighterPos fighterPos = new FighterPos();
			fighterPos.Read(mCReadStream);
			this.fightpos.Add(fighterPos);
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// Counting through the getter turns a null list into an empty one, so Write emits 0
		// instead of throwing.
		uint fightposLength = (uint)this.fightpos.Count;
		mCWriteStream.WriteUInt(fightposLength);
		for (int i = 0; i < (int)fightposLength; i++)
		{
			this.fightpos[i].Write(mCWriteStream);
		}
	}
}
public class PlayerMoveReq : FightCommand
{
	public const uint MIN_CMD = 1u;

	private global::System.Collections.Generic.List<FighterPos> mpos;

	public global::System.Collections.Generic.List<FighterPos> pos
	{
		get
		{
			if (this.mpos == null)
			{
				this.mpos = new global::System.Collections.Generic.List<FighterPos>();
			}
			return this.mpos;
		}
		set
		{
			this.mpos = value;
		}
	}

	public PlayerMoveReq()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint posLength = mCReadStream.ReadUInt();
		// Same scheme as the notify: the old list is dropped and each record is read into a new
		// FighterPos before being added.
		this.mpos = new global::System.Collections.Generic.List<FighterPos>((int)posLength);
		for (int i = 0; i < (int)posLength; i++)
		{
			FighterPos fighterPos = new FighterPos();
			fighterPos.Read(mCReadStream);
			this.pos.Add(fighterPos);
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint posLength = (uint)this.pos.Count;
		mCWriteStream.WriteUInt(posLength);
		for (int i = 0; i < (int)posLength; i++)
		{
			this.pos[i].Write(mCWriteStream);
		}
	}
}
