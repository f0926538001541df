/*
 * Describes one quest as an id, a status, a counted list of ConditionInfo entries and an end time.
 * Read and Write keep that order, with the list framed as its count followed by each entry's own
 * fields.
 */
using System.Collections.Generic;

public class QuestInfo : BaseMsg
{
	private List<ConditionInfo> mconditions;

	public uint id;
	public uint status;
	/// <summary>
	/// The getter creates an empty list on first access, so Write never sees null, even after the
	/// setter was given null.
	/// </summary>
	public List<ConditionInfo> conditions
	{
		get {
			if (mconditions == null)
			{
				mconditions = new List<ConditionInfo>();
			}
			return mconditions;
		}
		set
		{
			this.mconditions = value;
		}
	}

	public uint endTime;

	public QuestInfo ()
	{ }

	public override void Read(CReadStream mCReadStream)
	{ 
		base.Read (mCReadStream);
		this.id = mCReadStream.ReadUInt ();
		this.status = mCReadStream.ReadUInt ();
		uint __conditionsLength = mCReadStream.ReadUInt ();
		// Each Read replaces any earlier list with a fresh one sized to the count, so conditions
		// from a prior Read do not carry over.
		this.mconditions = new List<ConditionInfo> ((int)__conditionsLength);
		for (int i = 0; i < (int)__conditionsLength; ++i)
		{
			ConditionInfo mConditionInfo = new ConditionInfo ();
			mConditionInfo.Read (mCReadStream);
			this.conditions.Add (mConditionInfo);
		}
		this.endTime = mCReadStream.ReadUInt ();
	}

	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.id);
		mCWriteStream.WriteUInt (this.status);
		uint __conditionsLength = (uint)this.conditions.Count;
		mCWriteStream.WriteUInt (__conditionsLength);
		for (int i = 0; i < (int)__conditionsLength; ++i)
		{
			this.conditions [i].Write (mCWriteStream);
		}
		mCWriteStream.WriteUInt (this.endTime);
	}
}
