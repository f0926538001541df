/*
 * Message with minor code 5 carrying ret and then a counted list of unsigned mail ids.
 */
using System.Collections.Generic;

public class RecvMailRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 5;

	public uint ret;
	private List<uint> mmails;

	public List<uint> mails
	{
		get {
			if (mmails == null)
			{
				mmails = new List<uint>();
			}
			return mmails;
		}
		set
		{
			this.mmails = value;
		}
	}

	public RecvMailRes ()
	{
		minorCmd = RecvMailRes.MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{ 
		base.Read (mCReadStream);
		ret = mCReadStream.ReadUInt ();

		uint mailidLength = mCReadStream.ReadUInt ();
		// Each Read builds a fresh list sized to the count, dropping earlier ids; Write goes
		// through the lazy getter, so an unset list is sent as count 0.
		mmails = new List<uint>((int)mailidLength);
		for (int i=0; i<mailidLength; ++i) {
			mails.Add(mCReadStream.ReadUInt());
		}
	}

	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (ret);
		uint mailidLength = (uint)mails.Count;
		mCWriteStream.WriteUInt (mailidLength);
		for (int i=0; i<mailidLength; ++i) {
			mCWriteStream.WriteUInt (mails[i]);
		}
	}
}
