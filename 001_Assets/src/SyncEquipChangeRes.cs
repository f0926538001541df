using UnityEngine;
using coref;
using Corgi.Protocol;
/// <summary>
/// World reply carrying one unsigned sync value after the base class's fields, read and written the
/// same way.
/// </summary>
public class SyncEquipChangeRes : WorldMessageCommand
{
	public const uint MIN_CMD = 40;
	public uint sync;
	public SyncEquipChangeRes()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		sync = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(sync);
	}
}
